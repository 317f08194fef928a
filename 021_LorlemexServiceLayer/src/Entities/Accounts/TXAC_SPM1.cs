/*
 * Maps a fixed 512-byte record onto named fields, each pinned to an explicit byte offset, so every
 * value sits at a set position with no padding between fields. Plain byte, ushort, uint, Date2 and
 * Clock fields are private and reached through get/set properties. Fixed byte arrays are reached
 * as spans over the struct's own memory, and the flag bytes at offsets 20, 21, 22 and 320 are
 * reached only as single-bit bool properties. Ten bytes at offset 133 form a nested union, read
 * either as a byte array or as a Clock. The members do not call each other, so no call order is
 * needed.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 512 fixes the total length, and the explicit offsets below leave no gaps and no
    /// overlaps outside the union. For example, _rrn takes offsets 4 to 7 and _lno starts right
    /// after at 8, and the last field _sp2 starts at 357 and runs for 155 bytes, ending exactly at
    /// 512. Inserting or widening a field means shifting every later offset and shrinking _sp2 by
    /// the same amount, or the size no longer adds up.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SPM1
    {
        [FieldOffset(0)]
        private byte _per;

        [FieldOffset(1)]
        private byte _yr;

        [FieldOffset(2)]
        private byte _rtp;

        [FieldOffset(3)]
        private byte _typ;

        /// <summary>
        /// The uint fields, like the ushort ones, hold values in the running machine's byte order,
        /// because nothing in this struct converts them.
        /// </summary>
        [FieldOffset(4)]
        private uint _rrn;

        [FieldOffset(8)]
        private byte _lno;

        /// <summary>
        /// The ushort starts at odd offset 9 and covers offsets 9 and 10. Explicit layout allows
        /// this unaligned position, and _cln follows directly at 11.
        /// </summary>
        [FieldOffset(9)]
        private ushort _ocsn;

        [FieldOffset(11)]
        private byte _cln;

        [FieldOffset(12)]
        private byte _dms;

        [FieldOffset(13)]
        private byte _sp1;

        [FieldOffset(14)]
        private byte _dep;

        [FieldOffset(15)]
        private byte _ccc;

        [FieldOffset(16)]
        private byte _csg;

        [FieldOffset(17)]
        private byte _osc;

        [FieldOffset(18)]
        private byte _ngc;

        [FieldOffset(19)]
        private byte _loc;

        /// <summary>
        /// _fb1 is never read or written as a whole byte. Only the Fb1_0 to Fb1_7 properties reach
        /// it, one mask per bit.
        /// </summary>
        [FieldOffset(20)]
        private byte _fb1;

        [FieldOffset(21)]
        private byte _fb2;

        [FieldOffset(22)]
        private byte _fb3;

        /// <summary>
        /// From here, each fixed buffer's offset plus its length gives the next field's offset. For
        /// example, _exr covers 23 to 26, so _net begins at 27.
        /// </summary>
        [FieldOffset(23)]
        private fixed byte _exr[4];

        [FieldOffset(27)]
        private fixed byte _net[6];

        [FieldOffset(33)]
        private fixed byte _vat[6];

        [FieldOffset(39)]
        private fixed byte _cos[6];

        [FieldOffset(45)]
        private fixed byte _crc[6];

        [FieldOffset(51)]
        private fixed byte _cdt[2];

        [FieldOffset(53)]
        private fixed byte _sda[6];

        [FieldOffset(59)]
        private byte _dpd;

        [FieldOffset(60)]
        private fixed byte _sdr[2];

        [FieldOffset(62)]
        private byte _pay;

        /// <summary>
        /// _odt starts three bytes after this field, so Date2 must fit in three bytes or it would
        /// overlap _odt.
        /// </summary>
        [FieldOffset(63)]
        private Date2 _dat;

        [FieldOffset(66)]
        private Date2 _odt;

        [FieldOffset(69)]
        private fixed byte _bno[2];

        [FieldOffset(71)]
        private fixed byte _drf[6];

        [FieldOffset(77)]
        private fixed byte _orf[6];

        [FieldOffset(83)]
        private fixed byte _intrf[4];

        [FieldOffset(87)]
        private fixed byte _ono[6];

        [FieldOffset(93)]
        private fixed byte _des[20];

        [FieldOffset(113)]
        private fixed byte _vno[20];

        /// <summary>
        /// Unlike the other fields, u is public and sits at offset 133, taking the ten bytes up to
        /// 143, which is the nested union's declared size.
        /// </summary>
        [FieldOffset(133)]
        public TXAC_SPM1_U u;

        /// <summary>
        /// The three-byte _coc begins exactly where the ten-byte union ends.
        /// </summary>
        [FieldOffset(143)]
        private fixed byte _coc[3];

        [FieldOffset(146)]
        private byte _notc;

        [FieldOffset(147)]
        private fixed byte _con[10];

        [FieldOffset(157)]
        private fixed byte _adv[6];

        [FieldOffset(163)]
        private ushort _oinvto;

        [FieldOffset(165)]
        private ushort _odelto;

        [FieldOffset(167)]
        private byte _van;

        [FieldOffset(168)]
        private ushort _route;

        [FieldOffset(170)]
        private uint _tuid;

        /// <summary>
        /// _des2 starts seven bytes later at 181, so the Clock value must fit in seven bytes.
        /// </summary>
        [FieldOffset(174)]
        private Clock _tclk;

        [FieldOffset(181)]
        private fixed byte _des2[20];

        [FieldOffset(201)]
        private fixed byte _iref[6];

        [FieldOffset(207)]
        private fixed byte _weight[5];

        [FieldOffset(212)]
        private fixed byte _volume[5];

        [FieldOffset(217)]
        private fixed byte _odisc[4];

        [FieldOffset(221)]
        private byte _till;

        [FieldOffset(222)]
        private byte _ptype;

        [FieldOffset(223)]
        private byte _ooc;

        [FieldOffset(224)]
        private uint _acno;

        [FieldOffset(228)]
        private uint _cacno;

        [FieldOffset(232)]
        private uint _invac;

        [FieldOffset(236)]
        private uint _delac;

        [FieldOffset(240)]
        private fixed byte _comrt[4];

        [FieldOffset(244)]
        private uint _adr;

        [FieldOffset(248)]
        private uint _spi;

        [FieldOffset(252)]
        private uint _ptr;

        [FieldOffset(256)]
        private fixed byte _delno[6];

        [FieldOffset(262)]
        private fixed byte _opid[8];

        [FieldOffset(270)]
        private byte _pmeth;

        [FieldOffset(271)]
        private byte _addr;

        [FieldOffset(272)]
        private fixed byte _docref[20];

        [FieldOffset(292)]
        private fixed byte _eccc[2];

        [FieldOffset(294)]
        private fixed byte _ddamt[6];

        [FieldOffset(300)]
        private uint _pad_tuid;

        [FieldOffset(304)]
        private uint _org_doc_uid;

        [FieldOffset(308)]
        private uint _inv_uid;

        [FieldOffset(312)]
        private uint _del_uid;

        [FieldOffset(316)]
        private ushort _del_con;

        [FieldOffset(318)]
        private ushort _inv_con;

        [FieldOffset(320)]
        private byte _fb4;

        [FieldOffset(321)]
        private byte _vcm;

        [FieldOffset(322)]
        private uint _prtbn;

        [FieldOffset(326)]
        private fixed byte _crid[30];

        [FieldOffset(356)]
        private byte _mrs;

        /// <summary>
        /// _sp2 fills offsets 357 to 511. The sum 357 + 155 = 512 is what makes the field list
        /// match the declared Size.
        /// </summary>
        [FieldOffset(357)]
        private fixed byte _sp2[155];


        /// <summary>
        /// Scalar properties just read or assign the backing field, with no range check. Any byte,
        /// ushort or uint value is stored as given.
        /// </summary>
        public byte Per { get => _per; set => _per = value; }
        public byte Yr { get => _yr; set => _yr = value; }
        public byte Rtp { get => _rtp; set => _rtp = value; }
        public byte Typ { get => _typ; set => _typ = value; }
        public uint Rrn { get => _rrn; set => _rrn = value; }
        public byte Lno { get => _lno; set => _lno = value; }
        public ushort Ocsn { get => _ocsn; set => _ocsn = value; }
        public byte Cln { get => _cln; set => _cln = value; }
        public byte Dms { get => _dms; set => _dms = value; }
        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        public byte Dep { get => _dep; set => _dep = value; }
        public byte Ccc { get => _ccc; set => _ccc = value; }
        public byte Csg { get => _csg; set => _csg = value; }
        public byte Osc { get => _osc; set => _osc = value; }
        public byte Ngc { get => _ngc; set => _ngc = value; }
        public byte Loc { get => _loc; set => _loc = value; }
        /// <summary>
        /// Each flag property passes one single-bit mask and the backing byte to the Bit helpers.
        /// The setter takes the byte by ref, so it changes this instance's stored byte directly.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0b0000_0001); set => Bit.Set(ref _fb1, 0b0000_0001, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0b0000_0010); set => Bit.Set(ref _fb1, 0b0000_0010, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0b0000_0100); set => Bit.Set(ref _fb1, 0b0000_0100, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0b0000_1000); set => Bit.Set(ref _fb1, 0b0000_1000, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0b0001_0000); set => Bit.Set(ref _fb1, 0b0001_0000, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0b0010_0000); set => Bit.Set(ref _fb1, 0b0010_0000, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 0b0100_0000); set => Bit.Set(ref _fb1, 0b0100_0000, value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 0b1000_0000); set => Bit.Set(ref _fb1, 0b1000_0000, value); }
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 0b0000_0001); set => Bit.Set(ref _fb2, 0b0000_0001, value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 0b0000_0010); set => Bit.Set(ref _fb2, 0b0000_0010, value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 0b0000_0100); set => Bit.Set(ref _fb2, 0b0000_0100, value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 0b0000_1000); set => Bit.Set(ref _fb2, 0b0000_1000, value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 0b0001_0000); set => Bit.Set(ref _fb2, 0b0001_0000, value); }
        /// <summary>
        /// _fb2 has no property for bit 5 or bit 7. The numbering here jumps from Fb2_4 to Fb2_6.
        /// </summary>
        public bool Fb2_6 { get => Bit.IsSet(_fb2, 0b0100_0000); set => Bit.Set(ref _fb2, 0b0100_0000, value); }
        /// <summary>
        /// _fb3 has properties for every bit except bit 3.
        /// </summary>
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 0b0000_0001); set => Bit.Set(ref _fb3, 0b0000_0001, value); }
        public bool Fb3_1 { get => Bit.IsSet(_fb3, 0b0000_0010); set => Bit.Set(ref _fb3, 0b0000_0010, value); }
        public bool Fb3_2 { get => Bit.IsSet(_fb3, 0b0000_0100); set => Bit.Set(ref _fb3, 0b0000_0100, value); }
        public bool Fb3_4 { get => Bit.IsSet(_fb3, 0b0001_0000); set => Bit.Set(ref _fb3, 0b0001_0000, value); }
        public bool Fb3_5 { get => Bit.IsSet(_fb3, 0b0010_0000); set => Bit.Set(ref _fb3, 0b0010_0000, value); }
        public bool Fb3_6 { get => Bit.IsSet(_fb3, 0b0100_0000); set => Bit.Set(ref _fb3, 0b0100_0000, value); }
        public bool Fb3_7 { get => Bit.IsSet(_fb3, 0b1000_0000); set => Bit.Set(ref _fb3, 0b1000_0000, value); }
        /// <summary>
        /// Span properties have no setter. They return a span laid over the fixed buffer inside
        /// this struct, so writing through the span changes this instance's bytes. The length
        /// passed to CreateSpan matches the buffer's declared size, so span indexing stops at the
        /// buffer's end instead of running into the next field. On a temporary copy of the struct,
        /// such as a value returned from a method, the span covers that copy, and writes through it
        /// do not reach the original.
        /// </summary>
        public Span<byte> Exr { get => MemoryMarshal.CreateSpan(ref _exr[0], 4); }
        public Span<byte> Net { get => MemoryMarshal.CreateSpan(ref _net[0], 6); }
        public Span<byte> Vat { get => MemoryMarshal.CreateSpan(ref _vat[0], 6); }
        public Span<byte> Cos { get => MemoryMarshal.CreateSpan(ref _cos[0], 6); }
        public Span<byte> Crc { get => MemoryMarshal.CreateSpan(ref _crc[0], 6); }
        public Span<byte> Cdt { get => MemoryMarshal.CreateSpan(ref _cdt[0], 2); }
        public Span<byte> Sda { get => MemoryMarshal.CreateSpan(ref _sda[0], 6); }
        public byte Dpd { get => _dpd; set => _dpd = value; }
        public Span<byte> Sdr { get => MemoryMarshal.CreateSpan(ref _sdr[0], 2); }
        public byte Pay { get => _pay; set => _pay = value; }
        /// <summary>
        /// Dat and Odt get and set the whole Date2 value at offsets 63 and 66 in one step.
        /// </summary>
        public Date2 Dat { get => _dat; set => _dat = value; }
        public Date2 Odt { get => _odt; set => _odt = value; }
        public Span<byte> Bno { get => MemoryMarshal.CreateSpan(ref _bno[0], 2); }
        public Span<byte> Drf { get => MemoryMarshal.CreateSpan(ref _drf[0], 6); }
        public Span<byte> Orf { get => MemoryMarshal.CreateSpan(ref _orf[0], 6); }
        public Span<byte> Intrf { get => MemoryMarshal.CreateSpan(ref _intrf[0], 4); }
        public Span<byte> Ono { get => MemoryMarshal.CreateSpan(ref _ono[0], 6); }
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 20); }
        public Span<byte> Vno { get => MemoryMarshal.CreateSpan(ref _vno[0], 20); }
        public Span<byte> Coc { get => MemoryMarshal.CreateSpan(ref _coc[0], 3); }
        public byte Notc { get => _notc; set => _notc = value; }
        public Span<byte> Con { get => MemoryMarshal.CreateSpan(ref _con[0], 10); }
        public Span<byte> Adv { get => MemoryMarshal.CreateSpan(ref _adv[0], 6); }
        public ushort Oinvto { get => _oinvto; set => _oinvto = value; }
        public ushort Odelto { get => _odelto; set => _odelto = value; }
        public byte Van { get => _van; set => _van = value; }
        public ushort Route { get => _route; set => _route = value; }
        public uint Tuid { get => _tuid; set => _tuid = value; }
        /// <summary>
        /// Tclk moves the whole Clock value at offset 174 in one step.
        /// </summary>
        public Clock Tclk { get => _tclk; set => _tclk = value; }
        public Span<byte> Des2 { get => MemoryMarshal.CreateSpan(ref _des2[0], 20); }
        public Span<byte> Iref { get => MemoryMarshal.CreateSpan(ref _iref[0], 6); }
        public Span<byte> Weight { get => MemoryMarshal.CreateSpan(ref _weight[0], 5); }
        public Span<byte> Volume { get => MemoryMarshal.CreateSpan(ref _volume[0], 5); }
        public Span<byte> Odisc { get => MemoryMarshal.CreateSpan(ref _odisc[0], 4); }
        public byte Till { get => _till; set => _till = value; }
        public byte Ptype { get => _ptype; set => _ptype = value; }
        public byte Ooc { get => _ooc; set => _ooc = value; }
        public uint Acno { get => _acno; set => _acno = value; }
        public uint Cacno { get => _cacno; set => _cacno = value; }
        public uint Invac { get => _invac; set => _invac = value; }
        public uint Delac { get => _delac; set => _delac = value; }
        public Span<byte> Comrt { get => MemoryMarshal.CreateSpan(ref _comrt[0], 4); }
        public uint Adr { get => _adr; set => _adr = value; }
        public uint Spi { get => _spi; set => _spi = value; }
        public uint Ptr { get => _ptr; set => _ptr = value; }
        public Span<byte> Delno { get => MemoryMarshal.CreateSpan(ref _delno[0], 6); }
        public Span<byte> Opid { get => MemoryMarshal.CreateSpan(ref _opid[0], 8); }
        public byte Pmeth { get => _pmeth; set => _pmeth = value; }
        public byte Addr { get => _addr; set => _addr = value; }
        public Span<byte> Docref { get => MemoryMarshal.CreateSpan(ref _docref[0], 20); }
        public Span<byte> Eccc { get => MemoryMarshal.CreateSpan(ref _eccc[0], 2); }
        public Span<byte> Ddamt { get => MemoryMarshal.CreateSpan(ref _ddamt[0], 6); }
        public uint Pad_tuid { get => _pad_tuid; set => _pad_tuid = value; }
        public uint Org_doc_uid { get => _org_doc_uid; set => _org_doc_uid = value; }
        public uint Inv_uid { get => _inv_uid; set => _inv_uid = value; }
        public uint Del_uid { get => _del_uid; set => _del_uid = value; }
        public ushort Del_con { get => _del_con; set => _del_con = value; }
        public ushort Inv_con { get => _inv_con; set => _inv_con = value; }
        /// <summary>
        /// Fb4_0 is the only property over _fb4, so bits 1 to 7 of offset 320 have no accessor.
        /// </summary>
        public bool Fb4_0 { get => Bit.IsSet(_fb4, 0b0000_0001); set => Bit.Set(ref _fb4, 0b0000_0001, value); }
        public byte Vcm { get => _vcm; set => _vcm = value; }
        public uint Prtbn { get => _prtbn; set => _prtbn = value; }
        public Span<byte> Crid { get => MemoryMarshal.CreateSpan(ref _crid[0], 30); }
        public byte Mrs { get => _mrs; set => _mrs = value; }
        /// <summary>
        /// Sp2 covers the whole 155-byte tail, so code can read or fill the unused region through
        /// it.
        /// </summary>
        public Span<byte> Sp2 { get => MemoryMarshal.CreateSpan(ref _sp2[0], 155); }


        /// <summary>
        /// Both fields of this union start at offset 0, so they share the same ten bytes. Job sees
        /// all ten, while Sclk covers only as many leading bytes as a Clock takes.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 10)]
        public struct TXAC_SPM1_U
        {
            [FieldOffset(0)]
            private fixed byte _job[10];

            /// <summary>
            /// Writing Sclk overwrites the first bytes of _job, and writing through Job changes
            /// what Sclk returns. Only one view holds meaningful data at a time.
            /// </summary>
            [FieldOffset(0)]
            private Clock _sclk;

            /// <summary>
            /// The Job span points into the union's own memory, which is itself inside the outer
            /// struct at offset 133. Writing through it changes the outer record's bytes when u is
            /// reached in place, for example through the containing struct held in a local.
            /// </summary>
            public Span<byte> Job { get => MemoryMarshal.CreateSpan(ref _job[0], 10); }
            /// <summary>
            /// Sclk reads or writes the leading bytes of the shared ten as a Clock value.
            /// </summary>
            public Clock Sclk { get => _sclk; set => _sclk = value; }
        }
    }
}
