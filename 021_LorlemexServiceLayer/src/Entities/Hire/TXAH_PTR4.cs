/*
 * Lays out a fixed 512-byte record as an explicit-layout value type, so a block of bytes can be
 * read or written field by field without parsing. Integer and Date2 members sit directly at their
 * offsets and are exposed through plain get/set properties. Fixed byte arrays are exposed as spans
 * that alias the record's own storage. Two single-byte fields are unpacked into individual boolean
 * properties through Bit. No member checks or converts a value: every property reads or writes the
 * raw bytes in place.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Size pins the struct to exactly 512 bytes. The offsets below run back to back from 0, each
    /// member starting where the previous one ends, and the last uint at 508 ends at byte 512.
    /// Inserting, resizing or moving one field therefore shifts every later offset and breaks the
    /// layout.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAH_PTR4
    {
        /// <summary>
        /// Fixed buffers need an unsafe context, which is why the struct is declared unsafe. The
        /// buffer is stored inline, so copying the struct copies these bytes too.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _ano[6];
        [FieldOffset(6)]
        private fixed byte _pno[10];
        [FieldOffset(16)]
        private byte _ttp;
        [FieldOffset(17)]
        private fixed byte _ino[6];
        /// <summary>
        /// Each Date2 member is given three bytes: this one starts at 23 and the next field at 26.
        /// If Date2 grew, it would overlap the field that follows.
        /// </summary>
        [FieldOffset(23)]
        private Date2 _idt;
        [FieldOffset(26)]
        private fixed byte _iam[6];
        /// <summary>
        /// Multi-byte integers such as this ushort are read and written in the machine's native
        /// byte order, straight from their offset.
        /// </summary>
        [FieldOffset(32)]
        private ushort _cno;
        [FieldOffset(34)]
        private fixed byte _cor[15];
        [FieldOffset(49)]
        private Date2 _ddt;
        [FieldOffset(52)]
        private Date2 _dhs;
        [FieldOffset(55)]
        private fixed byte _osn[6];
        [FieldOffset(61)]
        private fixed byte _qty[5];
        [FieldOffset(66)]
        private fixed byte _stk[10];
        [FieldOffset(76)]
        private byte _lcd;
        [FieldOffset(77)]
        private fixed byte _sp1[2];
        [FieldOffset(79)]
        private fixed byte _cst[4];
        [FieldOffset(83)]
        private fixed byte _sp2[14];
        [FieldOffset(97)]
        private fixed byte _cnn[6];
        /// <summary>
        /// _flg packs eight booleans, Flg_0 to Flg_7, one per bit. Their masks run 1, 2, 4 through
        /// 128, so Flg_3 reads and writes only the 8 bit. Bit.Set takes the field by ref, so
        /// setting a flag updates this byte directly.
        /// </summary>
        [FieldOffset(103)]
        private byte _flg;
        [FieldOffset(104)]
        private byte _lno;
        [FieldOffset(105)]
        private byte _dpc;
        [FieldOffset(106)]
        private fixed byte _pdr[2];
        [FieldOffset(108)]
        private fixed byte _sp3[8];
        [FieldOffset(116)]
        private byte _ccc;
        [FieldOffset(117)]
        private byte _cbosc;
        /// <summary>
        /// Several integers sit at unaligned offsets, for example Item at 263 and Uid at 483.
        /// Explicit layout allows this, so these offsets must not be padded or realigned.
        /// </summary>
        [FieldOffset(118)]
        private ushort _ptr;
        [FieldOffset(120)]
        private fixed byte _sp4[5];
        [FieldOffset(125)]
        private fixed byte _con[10];
        [FieldOffset(135)]
        private fixed byte _drf[6];
        [FieldOffset(141)]
        private fixed byte _dsr[2];
        [FieldOffset(143)]
        private byte _osc;
        [FieldOffset(144)]
        private uint _cusno;
        /// <summary>
        /// This 58-byte run covers 148 up to 206, where Andat begins. Sp9 below is likewise 140
        /// bytes, running from 271 to 411.
        /// </summary>
        [FieldOffset(148)]
        private fixed byte _sp5[58];
        [FieldOffset(206)]
        private Date2 _andat;
        [FieldOffset(209)]
        private Date2 _cnd;
        [FieldOffset(212)]
        private fixed byte _sp6[10];
        [FieldOffset(222)]
        private fixed byte _des[15];
        [FieldOffset(237)]
        private fixed byte _sp7[15];
        [FieldOffset(252)]
        private fixed byte _per[2];
        /// <summary>
        /// _fg2 exposes only six bits, Fg2_0 to Fg2_5, with masks 1 through 32. The 64 and 128 bits
        /// have no property here.
        /// </summary>
        [FieldOffset(254)]
        private byte _fg2;
        [FieldOffset(255)]
        private byte _prg;
        [FieldOffset(256)]
        private fixed byte _sp8[6];
        [FieldOffset(262)]
        private byte _vcd;
        [FieldOffset(263)]
        private ushort _item;
        [FieldOffset(265)]
        private fixed byte _totci[6];
        [FieldOffset(271)]
        private fixed byte _sp9[140];
        /// <summary>
        /// Like Totci and Iam, these six-byte buffers hold raw bytes; the struct attaches no format
        /// to them, so callers decide how the bytes are interpreted.
        /// </summary>
        [FieldOffset(411)]
        private fixed byte _projectednet[6];
        [FieldOffset(417)]
        private fixed byte _projectedvat[6];
        [FieldOffset(423)]
        private fixed byte _des1[30];
        [FieldOffset(453)]
        private fixed byte _des2[30];
        [FieldOffset(483)]
        private uint _uid;
        [FieldOffset(487)]
        private byte _ledg;
        [FieldOffset(488)]
        private uint _cust;
        [FieldOffset(492)]
        private fixed byte _cont[10];
        [FieldOffset(502)]
        private fixed byte _hire[6];
        /// <summary>
        /// At offset 508, these four bytes fill the record to exactly Size = 512.
        /// </summary>
        [FieldOffset(508)]
        private uint _ptr4;

        /// <summary>
        /// The span is built over the field inside this instance, so writing through it changes the
        /// record in place. It must not be used after the struct it came from goes out of scope,
        /// and a span taken from a copy of the struct edits only that copy.
        /// </summary>
        public System.Span<byte> Ano => MemoryMarshal.CreateSpan(ref _ano[0], 6);

        public System.Span<byte> Pno => MemoryMarshal.CreateSpan(ref _pno[0], 10);

        public byte Ttp { get { return _ttp; } set { _ttp = value; } }

        public System.Span<byte> Ino => MemoryMarshal.CreateSpan(ref _ino[0], 6);

        public Date2 Idt { get { return _idt; } set { _idt = value; } }

        public System.Span<byte> Iam => MemoryMarshal.CreateSpan(ref _iam[0], 6);

        public ushort Cno { get { return _cno; } set { _cno = value; } }

        /// <summary>
        /// Each span length must equal the buffer's declared size, here 15; a larger length would
        /// let writes run into the following fields.
        /// </summary>
        public System.Span<byte> Cor => MemoryMarshal.CreateSpan(ref _cor[0], 15);

        public Date2 Ddt { get { return _ddt; } set { _ddt = value; } }

        public Date2 Dhs { get { return _dhs; } set { _dhs = value; } }

        public System.Span<byte> Osn => MemoryMarshal.CreateSpan(ref _osn[0], 6);

        public System.Span<byte> Qty => MemoryMarshal.CreateSpan(ref _qty[0], 5);

        public System.Span<byte> Stk => MemoryMarshal.CreateSpan(ref _stk[0], 10);

        public byte Lcd { get { return _lcd; } set { _lcd = value; } }

        public System.Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 2);

        public System.Span<byte> Cst => MemoryMarshal.CreateSpan(ref _cst[0], 4);

        public System.Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 14);

        public System.Span<byte> Cnn => MemoryMarshal.CreateSpan(ref _cnn[0], 6);

        // Bit adapter property for Flg_0
        public bool Flg_0 { get => Bit.IsSet(_flg, 1); set => Bit.Set(ref _flg, 1, value); }

        // Bit adapter property for Flg_1
        public bool Flg_1 { get => Bit.IsSet(_flg, 2); set => Bit.Set(ref _flg, 2, value); }

        // Bit adapter property for Flg_2
        public bool Flg_2 { get => Bit.IsSet(_flg, 4); set => Bit.Set(ref _flg, 4, value); }

        // Bit adapter property for Flg_3
        public bool Flg_3 { get => Bit.IsSet(_flg, 8); set => Bit.Set(ref _flg, 8, value); }

        // Bit adapter property for Flg_4
        public bool Flg_4 { get => Bit.IsSet(_flg, 16); set => Bit.Set(ref _flg, 16, value); }

        // Bit adapter property for Flg_5
        public bool Flg_5 { get => Bit.IsSet(_flg, 32); set => Bit.Set(ref _flg, 32, value); }

        // Bit adapter property for Flg_6
        public bool Flg_6 { get => Bit.IsSet(_flg, 64); set => Bit.Set(ref _flg, 64, value); }

        // Bit adapter property for Flg_7
        public bool Flg_7 { get => Bit.IsSet(_flg, 128); set => Bit.Set(ref _flg, 128, value); }

        /// <summary>
        /// Lno, Dpc and the other byte properties return and store the raw byte with no range
        /// check, so any value from 0 to 255 is accepted.
        /// </summary>
        public byte Lno { get { return _lno; } set { _lno = value; } }

        public byte Dpc { get { return _dpc; } set { _dpc = value; } }

        public System.Span<byte> Pdr => MemoryMarshal.CreateSpan(ref _pdr[0], 2);

        public System.Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 8);

        public byte Ccc { get { return _ccc; } set { _ccc = value; } }

        public byte Cbosc { get { return _cbosc; } set { _cbosc = value; } }

        public ushort Ptr { get { return _ptr; } set { _ptr = value; } }

        public System.Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 5);

        public System.Span<byte> Con => MemoryMarshal.CreateSpan(ref _con[0], 10);

        public System.Span<byte> Drf => MemoryMarshal.CreateSpan(ref _drf[0], 6);

        public System.Span<byte> Dsr => MemoryMarshal.CreateSpan(ref _dsr[0], 2);

        public byte Osc { get { return _osc; } set { _osc = value; } }

        /// <summary>
        /// Cusno and Cust are separate uint fields at offsets 144 and 488; setting one does not
        /// change the other.
        /// </summary>
        public uint Cusno { get { return _cusno; } set { _cusno = value; } }

        public System.Span<byte> Sp5 => MemoryMarshal.CreateSpan(ref _sp5[0], 58);

        /// <summary>
        /// Date2 is returned by value, so changing a member of the returned value leaves the record
        /// untouched. To change the record, assign the whole Date2 back through the setter.
        /// </summary>
        public Date2 Andat { get { return _andat; } set { _andat = value; } }

        public Date2 Cnd { get { return _cnd; } set { _cnd = value; } }

        public System.Span<byte> Sp6 => MemoryMarshal.CreateSpan(ref _sp6[0], 10);

        public System.Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);

        public System.Span<byte> Sp7 => MemoryMarshal.CreateSpan(ref _sp7[0], 15);

        public System.Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 2);

        // Bit adapter property for Fg2_0
        public bool Fg2_0 { get => Bit.IsSet(_fg2, 1); set => Bit.Set(ref _fg2, 1, value); }

        // Bit adapter property for Fg2_1
        public bool Fg2_1 { get => Bit.IsSet(_fg2, 2); set => Bit.Set(ref _fg2, 2, value); }

        // Bit adapter property for Fg2_2
        public bool Fg2_2 { get => Bit.IsSet(_fg2, 4); set => Bit.Set(ref _fg2, 4, value); }

        // Bit adapter property for Fg2_3
        public bool Fg2_3 { get => Bit.IsSet(_fg2, 8); set => Bit.Set(ref _fg2, 8, value); }

        // Bit adapter property for Fg2_4
        public bool Fg2_4 { get => Bit.IsSet(_fg2, 16); set => Bit.Set(ref _fg2, 16, value); }

        // Bit adapter property for Fg2_5
        public bool Fg2_5 { get => Bit.IsSet(_fg2, 32); set => Bit.Set(ref _fg2, 32, value); }

        public byte Prg { get { return _prg; } set { _prg = value; } }

        public System.Span<byte> Sp8 => MemoryMarshal.CreateSpan(ref _sp8[0], 6);

        public byte Vcd { get { return _vcd; } set { _vcd = value; } }

        public ushort Item { get { return _item; } set { _item = value; } }

        public System.Span<byte> Totci => MemoryMarshal.CreateSpan(ref _totci[0], 6);

        /// <summary>
        /// Sp9 is the largest buffer, at 140 bytes; a span over it covers offsets 271 to 410.
        /// </summary>
        public System.Span<byte> Sp9 => MemoryMarshal.CreateSpan(ref _sp9[0], 140);

        public System.Span<byte> Projectednet => MemoryMarshal.CreateSpan(ref _projectednet[0], 6);

        public System.Span<byte> Projectedvat => MemoryMarshal.CreateSpan(ref _projectedvat[0], 6);

        public System.Span<byte> Des1 => MemoryMarshal.CreateSpan(ref _des1[0], 30);

        public System.Span<byte> Des2 => MemoryMarshal.CreateSpan(ref _des2[0], 30);

        public uint Uid { get { return _uid; } set { _uid = value; } }

        public byte Ledg { get { return _ledg; } set { _ledg = value; } }

        public uint Cust { get { return _cust; } set { _cust = value; } }

        public System.Span<byte> Cont => MemoryMarshal.CreateSpan(ref _cont[0], 10);

        public System.Span<byte> Hire => MemoryMarshal.CreateSpan(ref _hire[0], 6);

        /// <summary>
        /// Ptr4 occupies the record's last four bytes, 508 to 511. It shares no storage with Ptr at
        /// 118, which is a two-byte ushort.
        /// </summary>
        public uint Ptr4 { get { return _ptr4; } set { _ptr4 = value; } }
    }
}
