/*
 * Gives typed access to a fixed 512-byte record, with each field placed at an explicit byte offset
 * and no padding between fields. Fields that are byte arrays are exposed as Span<byte> views over
 * the struct's own storage. Plain bytes, ushorts, uints, Date2 and Clock values are exposed as
 * get/set properties that copy the value. Three flag bytes are exposed as one bool property per
 * bit. Because the layout is byte-exact, an instance can be reinterpreted to and from a 512-byte
 * block, and the stored bytes match what the properties read and write.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Explicit layout with Size = 512 fixes both where each field sits and the total size, so the
    /// CLR cannot reorder fields, pad them or align them. Each FieldOffset must equal the previous
    /// field's offset plus that field's size. If any offset or buffer length is changed, every
    /// field after it moves and stops matching existing 512-byte data.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAH_PTR3
    {
        /// <summary>
        /// Fixed buffers need the unsafe modifier on the struct. Offsets follow each other without
        /// gaps, for example _ano takes 0–5, so _pno starts at 6 and its 10 bytes run to 15.
        /// </summary>
        [FieldOffset(0)]               private fixed byte _ano[6];
        [FieldOffset(6)]               private fixed byte _pno[10];
        [FieldOffset(16)]              private byte _ttp;
        [FieldOffset(17)]              private fixed byte _lin[6];
        /// <summary>
        /// The layout leaves three bytes for each Date2 (23–25, with _lia at 26). If Date2 ever
        /// grew beyond three bytes, it would overlap the following field.
        /// </summary>
        [FieldOffset(23)]              private Date2 _lid;
        [FieldOffset(26)]              private fixed byte _lia[6];
        [FieldOffset(32)]              private fixed byte _thc[5];
        [FieldOffset(37)]              private fixed byte _nod[3];
        /// <summary>
        /// Multi-byte integers are ordinary fields, so they are stored in the machine's native byte
        /// order.
        /// </summary>
        [FieldOffset(40)]              private ushort _cno; 
        /// <summary>
        /// _cor takes 42–56, so the next field, _dpd, starts at 57.
        /// </summary>
        [FieldOffset(42)]              private fixed byte _cor[15];
        [FieldOffset(57)]              private Date2 _dpd;
        [FieldOffset(60)]              private Date2 _dhs;
        [FieldOffset(63)]              private byte _npf;
        [FieldOffset(64)]              private Date2 _ivd;
        [FieldOffset(67)]              private Date2 _dpr;
        [FieldOffset(70)]              private Date2 _dhf;
        [FieldOffset(73)]              private fixed byte _cnn[6];
        [FieldOffset(79)]              private fixed byte _osn[6];
        [FieldOffset(85)]              private fixed byte _qoh[3];
        [FieldOffset(88)]              private Date2 _doh;
        [FieldOffset(91)]              private fixed byte _qrt[3];
        [FieldOffset(94)]              private fixed byte _oqh[3];
        [FieldOffset(97)]              private fixed byte _tai[6];

        /// <summary>
        /// _flg, _fg2, _fg4 and _fg3 have no raw byte property; they are reached only through the
        /// per-bit bool properties below.
        /// </summary>
        [FieldOffset(103)]             private byte _flg;
        [FieldOffset(104)]             private byte _lno;
        [FieldOffset(105)]             private fixed byte _qrl[3];
        [FieldOffset(108)]             private Date2 _lmi;
        [FieldOffset(111)]             private fixed byte _sdy[3];

        [FieldOffset(114)]             private byte _dpc;
        [FieldOffset(115)]             private byte _fg2;
        [FieldOffset(116)]             private byte _ccc;
        [FieldOffset(117)]             private byte _stc;
        [FieldOffset(118)]             private ushort _ptr;

        [FieldOffset(120)]             private fixed byte _sp1[5];
        [FieldOffset(125)]             private fixed byte _con[10];
        [FieldOffset(135)]             private fixed byte _drf[6];
        [FieldOffset(141)]             private fixed byte _dsr[2];
        [FieldOffset(143)]             private fixed byte _ttpl[4];
        [FieldOffset(147)]             private fixed byte _ttop[4];
        [FieldOffset(151)]             private fixed byte _tuv[6];

        /// <summary>
        /// With no padding, several multi-byte fields sit at unaligned offsets, such as _crs at 157
        /// and _mrs at 161. Their position comes from FieldOffset, not from natural alignment.
        /// </summary>
        [FieldOffset(157)]             private ushort _crs;
        [FieldOffset(159)]             private ushort _crf;
        [FieldOffset(161)]             private uint _mrs;
        [FieldOffset(165)]             private uint _mrf;
        [FieldOffset(169)]             private uint _cusno;
        [FieldOffset(173)]             private fixed byte _chpon[6];
        /// <summary>
        /// _sp2 runs from 179 for 22 bytes, ending at 200, so _chsup begins at 201.
        /// </summary>
        [FieldOffset(179)]             private fixed byte _sp2[22];

        [FieldOffset(201)]             private uint _chsup;
        [FieldOffset(205)]             private byte _bhcnt;
        [FieldOffset(206)]             private Date2 _andat;
        [FieldOffset(209)]             private Date2 _cnd;
        [FieldOffset(212)]             private Date2 _exp;
        [FieldOffset(215)]             private byte _osc;
        [FieldOffset(216)]             private fixed byte _des[15];

        [FieldOffset(231)]             private byte _fg4;
        [FieldOffset(232)]             private byte _cbosc;
        [FieldOffset(233)]             private fixed byte _pltdr[2];
        [FieldOffset(235)]             private fixed byte _loc[10];

        [FieldOffset(245)]             private fixed byte _ivs[5];
        [FieldOffset(250)]             private byte _lcd;
        [FieldOffset(251)]             private byte _fg3;
        [FieldOffset(252)]             private Date2 _wed;

        [FieldOffset(255)]             private byte _prg;
        [FieldOffset(256)]             private uint _uid;
        [FieldOffset(260)]             private fixed byte _sp3[2];

        [FieldOffset(262)]             private byte _vcd;
        [FieldOffset(263)]             private ushort _item;
        /// <summary>
        /// The layout leaves seven bytes for each Clock: _ufm takes 265–271 and _uto takes 272–278,
        /// with _lost starting at 279.
        /// </summary>
        [FieldOffset(265)]             private Clock _ufm;
        [FieldOffset(272)]             private Clock _uto;

        [FieldOffset(279)]             private fixed byte _lost[3];
        [FieldOffset(282)]             private fixed byte _damaged[3];
        [FieldOffset(285)]             private fixed byte _taild[6];

        /// <summary>
        /// _sp4 is the largest block, covering 291 through 446 (291 + 156 = 447, where
        /// _projectednet begins).
        /// </summary>
        [FieldOffset(291)]             private fixed byte _sp4[156];

        [FieldOffset(447)]             private fixed byte _projectednet[6];
        [FieldOffset(453)]             private fixed byte _projectedvat[6];
        [FieldOffset(459)]             private fixed byte _cat[10];

        [FieldOffset(469)]             private Date2 _dsin;
        [FieldOffset(472)]             private fixed byte _rsin[6];
        [FieldOffset(478)]             private Date2 _dsout;
        [FieldOffset(481)]             private fixed byte _rsout[6];
        [FieldOffset(487)]             private byte _ledg;

        [FieldOffset(488)]             private uint _cust;
        [FieldOffset(492)]             private fixed byte _cont[10];
        [FieldOffset(502)]             private fixed byte _hire[6];

        /// <summary>
        /// _ptr4 takes the last four bytes, 508–511, so the fields fill exactly the declared Size
        /// of 512.
        /// </summary>
        [FieldOffset(508)]             private uint _ptr4;


        /// <summary>
        /// Each span points straight at the fixed buffer inside this instance, so writing through
        /// it changes the record in place and no copy is made. The span stays tied to the storage
        /// it came from. A span taken from a copy of the struct edits only that copy. The length
        /// passed to CreateSpan must equal the buffer's declared size, here 6 for _ano. A larger
        /// number would let the span run into the next field. Span properties have no setter;
        /// callers change them by writing into the returned span.
        /// </summary>
        public Span<byte> Ano { get => MemoryMarshal.CreateSpan(ref _ano[ 0], 6); }
        public Span<byte> Pno { get => MemoryMarshal.CreateSpan(ref _pno[ 0], 10); }

        /// <summary>
        /// Scalar properties read and write the field by value. On a struct held by value, a setter
        /// changes only the instance it is called on.
        /// </summary>
        public byte Ttp { get => _ttp; set => _ttp = value; }

        public Span<byte> Lin { get => MemoryMarshal.CreateSpan(ref _lin[ 0], 6); }

        /// <summary>
        /// Date2 values are copied whole in and out of their three-byte slot, so a change made to
        /// the returned Date2 does not reach the record until it is assigned back.
        /// </summary>
        public Date2 Lid { get => _lid; set => _lid = value; }

        public Span<byte> Lia { get => MemoryMarshal.CreateSpan(ref _lia[ 0], 6); }

        public Span<byte> Thc { get => MemoryMarshal.CreateSpan(ref _thc[ 0], 5); }

        public Span<byte> Nod { get => MemoryMarshal.CreateSpan(ref _nod[ 0], 3); }

        public ushort Cno { get => _cno; set => _cno = value; }

        public Span<byte> Cor { get => MemoryMarshal.CreateSpan(ref _cor[ 0], 15); }

        public Date2 Dpd { get => _dpd; set => _dpd = value; }

        public Date2 Dhs { get => _dhs; set => _dhs = value; }

        public byte Npf { get => _npf; set => _npf = value; }

        public Date2 Ivd { get => _ivd; set => _ivd = value; }

        public Date2 Dpr { get => _dpr; set => _dpr = value; }

        public Date2 Dhf { get => _dhf; set => _dhf = value; }

        public Span<byte> Cnn { get => MemoryMarshal.CreateSpan(ref _cnn[ 0], 6); }

        public Span<byte> Osn { get => MemoryMarshal.CreateSpan(ref _osn[ 0], 6); }

        public Span<byte> Qoh { get => MemoryMarshal.CreateSpan(ref _qoh[ 0], 3); }

        public Date2 Doh { get => _doh; set => _doh = value; }

        public Span<byte> Qrt { get => MemoryMarshal.CreateSpan(ref _qrt[ 0], 3); }

        public Span<byte> Oqh { get => MemoryMarshal.CreateSpan(ref _oqh[ 0], 3); }

        public Span<byte> Tai { get => MemoryMarshal.CreateSpan(ref _tai[ 0], 6); }



        #region Flg - Bit - 0 thru Bit - 6

        /// <summary>
        /// Each mask is 1 shifted left by the suffix number, for example Flg_4 uses 0x10. The
        /// getter tests that single bit of _flg. The setter passes the field by ref, so it updates
        /// the stored byte and leaves the other bits to Bit.Set. Bit 7 (0x80) of _flg has no
        /// property.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 0x01); set => Bit.Set(ref _flg, 0x01, value); }

        public bool Flg_1 { get => Bit.IsSet(_flg, 0x02); set => Bit.Set(ref _flg, 0x02, value); }

        public bool Flg_2 { get => Bit.IsSet(_flg, 0x04); set => Bit.Set(ref _flg, 0x04, value); }

        public bool Flg_3 { get => Bit.IsSet(_flg, 0x08); set => Bit.Set(ref _flg, 0x08, value); }

        public bool Flg_4 { get => Bit.IsSet(_flg, 0x10); set => Bit.Set(ref _flg, 0x10, value); }

        public bool Flg_5 { get => Bit.IsSet(_flg, 0x20); set => Bit.Set(ref _flg, 0x20, value); }

        public bool Flg_6 { get => Bit.IsSet(_flg, 0x40); set => Bit.Set(ref _flg, 0x40, value); }

        #endregion

        public byte Lno { get => _lno; set => _lno = value; }

        public Span<byte> Qrl { get => MemoryMarshal.CreateSpan(ref _qrl[ 0], 3); }

        public Date2 Lmi { get => _lmi; set => _lmi = value; }

        public Span<byte> Sdy { get => MemoryMarshal.CreateSpan(ref _sdy[ 0], 3); }

        public byte Dpc { get => _dpc; set => _dpc = value; }



        #region Fg2 - Bit - 1 thru Bit - 7

        /// <summary>
        /// _fg2 exposes bits 1, 2, 4, 5, 6 and 7. Masks 0x01 and 0x08 have no property here, so
        /// those bits are only carried along with the rest of the byte.
        /// </summary>
        public bool Fg2_1 { get => Bit.IsSet(_fg2, 0x02); set => Bit.Set(ref _fg2, 0x02, value); }

        public bool Fg2_2 { get => Bit.IsSet(_fg2, 0x04); set => Bit.Set(ref _fg2, 0x04, value); }

        public bool Fg2_4 { get => Bit.IsSet(_fg2, 0x10); set => Bit.Set(ref _fg2, 0x10, value); }

        public bool Fg2_5 { get => Bit.IsSet(_fg2, 0x20); set => Bit.Set(ref _fg2, 0x20, value); }

        public bool Fg2_6 { get => Bit.IsSet(_fg2, 0x40); set => Bit.Set(ref _fg2, 0x40, value); }

        public bool Fg2_7 { get => Bit.IsSet(_fg2, 0x80); set => Bit.Set(ref _fg2, 0x80, value); }

        #endregion

        public byte Ccc { get => _ccc; set => _ccc = value; }

        public byte Stc { get => _stc; set => _stc = value; }

        /// <summary>
        /// Ptr is a plain ushort copy of the two bytes at offsets 118–119.
        /// </summary>
        public ushort Ptr { get => _ptr; set => _ptr = value; }

        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[ 0], 5); }

        public Span<byte> Con { get => MemoryMarshal.CreateSpan(ref _con[ 0], 10); }

        public Span<byte> Drf { get => MemoryMarshal.CreateSpan(ref _drf[ 0], 6); }

        public Span<byte> Dsr { get => MemoryMarshal.CreateSpan(ref _dsr[ 0], 2); }

        public Span<byte> Ttpl { get => MemoryMarshal.CreateSpan(ref _ttpl[ 0], 4); }

        public Span<byte> Ttop { get => MemoryMarshal.CreateSpan(ref _ttop[ 0], 4); }

        /// <summary>
        /// Tuv is the last span before the run of integer fields that starts at offset 157.
        /// </summary>
        public Span<byte> Tuv { get => MemoryMarshal.CreateSpan(ref _tuv[ 0], 6); }

        public ushort Crs { get => _crs; set => _crs = value; }

        public ushort Crf { get => _crf; set => _crf = value; }

        public uint Mrs { get => _mrs; set => _mrs = value; }

        public uint Mrf { get => _mrf; set => _mrf = value; }

        public uint Cusno { get => _cusno; set => _cusno = value; }

        public Span<byte> Chpon { get => MemoryMarshal.CreateSpan(ref _chpon[ 0], 6); }

        public Span<byte> Sp2 { get => MemoryMarshal.CreateSpan(ref _sp2[ 0], 22); }

        public uint Chsup { get => _chsup; set => _chsup = value; }

        public byte Bhcnt { get => _bhcnt; set => _bhcnt = value; }

        public Date2 Andat { get => _andat; set => _andat = value; }

        public Date2 Cnd { get => _cnd; set => _cnd = value; }

        public Date2 Exp { get => _exp; set => _exp = value; }

        

        public byte Osc { get => _osc; set => _osc = value; }

        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[ 0], 15); }



        #region Fg4 - Bit - 0 thru Bit - 3

        /// <summary>
        /// _fg4 exposes only its low four bits (masks 0x01 through 0x08). Bits 4–7 have no
        /// property.
        /// </summary>
        public bool Fg4_0 { get => Bit.IsSet(_fg4, 0x01); set => Bit.Set(ref _fg4, 0x01, value); }

        public bool Fg4_1 { get => Bit.IsSet(_fg4, 0x02); set => Bit.Set(ref _fg4, 0x02, value); }

        public bool Fg4_2 { get => Bit.IsSet(_fg4, 0x04); set => Bit.Set(ref _fg4, 0x04, value); }

        public bool Fg4_3 { get => Bit.IsSet(_fg4, 0x08); set => Bit.Set(ref _fg4, 0x08, value); }

        #endregion

        public byte Cbosc { get => _cbosc; set => _cbosc = value; }

        public Span<byte> Pltdr { get => MemoryMarshal.CreateSpan(ref _pltdr[ 0], 2); }

        public Span<byte> Loc { get => MemoryMarshal.CreateSpan(ref _loc[ 0], 10); }

        public Span<byte> Ivs { get => MemoryMarshal.CreateSpan(ref _ivs[ 0], 5); }

        public byte Lcd { get => _lcd; set => _lcd = value; }



        #region Fg3 - Bit - 0 thru Bit - 7

        /// <summary>
        /// _fg3 is the only flag byte with a property for every bit, 0x01 through 0x80.
        /// </summary>
        public bool Fg3_0 { get => Bit.IsSet(_fg3, 0x01); set => Bit.Set(ref _fg3, 0x01, value); }

        public bool Fg3_1 { get => Bit.IsSet(_fg3, 0x02); set => Bit.Set(ref _fg3, 0x02, value); }

        public bool Fg3_2 { get => Bit.IsSet(_fg3, 0x04); set => Bit.Set(ref _fg3, 0x04, value); }

        public bool Fg3_3 { get => Bit.IsSet(_fg3, 0x08); set => Bit.Set(ref _fg3, 0x08, value); }

        public bool Fg3_4 { get => Bit.IsSet(_fg3, 0x10); set => Bit.Set(ref _fg3, 0x10, value); }

        public bool Fg3_5 { get => Bit.IsSet(_fg3, 0x20); set => Bit.Set(ref _fg3, 0x20, value); }

        public bool Fg3_6 { get => Bit.IsSet(_fg3, 0x40); set => Bit.Set(ref _fg3, 0x40, value); }

        public bool Fg3_7 { get => Bit.IsSet(_fg3, 0x80); set => Bit.Set(ref _fg3, 0x80, value); }

        #endregion

        public Date2 Wed { get => _wed; set => _wed = value; }

        public byte Prg { get => _prg; set => _prg = value; }

        public uint Uid { get => _uid; set => _uid = value; }

        public Span<byte> Sp3 { get => MemoryMarshal.CreateSpan(ref _sp3[ 0], 2); }

        public byte Vcd { get => _vcd; set => _vcd = value; }

        public ushort Item { get => _item; set => _item = value; }

        /// <summary>
        /// Clock values are copied whole, the same as Date2, so assign a changed Clock back through
        /// the setter to store it.
        /// </summary>
        public Clock Ufm { get => _ufm; set => _ufm = value; }

        public Clock Uto { get => _uto; set => _uto = value; }

        public Span<byte> Lost { get => MemoryMarshal.CreateSpan(ref _lost[ 0], 3); }

        public Span<byte> Damaged { get => MemoryMarshal.CreateSpan(ref _damaged[ 0], 3); }

        public Span<byte> Taild { get => MemoryMarshal.CreateSpan(ref _taild[ 0], 6); }

        /// <summary>
        /// The Sp4 span covers all 156 bytes of _sp4, so clearing it (for example with Span.Clear)
        /// zeroes offsets 291–446 and leaves the neighbouring fields untouched.
        /// </summary>
        public Span<byte> Sp4 { get => MemoryMarshal.CreateSpan(ref _sp4[ 0], 156); }

        public Span<byte> Projectednet { get => MemoryMarshal.CreateSpan(ref _projectednet[ 0], 6); }

        public Span<byte> Projectedvat { get => MemoryMarshal.CreateSpan(ref _projectedvat[ 0], 6); }

        public Span<byte> Cat { get => MemoryMarshal.CreateSpan(ref _cat[ 0], 10); }

        public Date2 Dsin { get => _dsin; set => _dsin = value; }

        public Span<byte> Rsin { get => MemoryMarshal.CreateSpan(ref _rsin[ 0], 6); }

        public Date2 Dsout { get => _dsout; set => _dsout = value; }

        public Span<byte> Rsout { get => MemoryMarshal.CreateSpan(ref _rsout[ 0], 6); }

        public byte Ledg { get => _ledg; set => _ledg = value; }

        /// <summary>
        /// Cust is a uint at 488 that immediately follows the one-byte _ledg at 487. Like the other
        /// uints here, it reads four bytes in native order.
        /// </summary>
        public uint Cust { get => _cust; set => _cust = value; }

        public Span<byte> Cont { get => MemoryMarshal.CreateSpan(ref _cont[ 0], 10); }

        public Span<byte> Hire { get => MemoryMarshal.CreateSpan(ref _hire[ 0], 6); }

        /// <summary>
        /// Ptr4 reads and writes the final four bytes of the record. Assigning it never touches any
        /// byte before offset 508.
        /// </summary>
        public uint Ptr4 { get => _ptr4; set => _ptr4 = value; }
    }
}
