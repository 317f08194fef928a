/*
 * Maps a 256-byte record onto a struct with explicit byte offsets, so the struct's fields and the
 * record's bytes are the same memory. The 8-, 16- and 32-bit fields and the Date2, Time and Clock
 * values get plain get/set properties. Runs of raw bytes are handed out as Span<byte> views over
 * the struct's own storage, so writing through a span changes the record directly. Five flag bytes
 * are split into per-bit boolean properties through Bit, and two nested structs let the same few
 * bytes be read as two different fields.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The offsets are packed back to back with no alignment padding: each field begins where the
    /// previous one ends, and _delac at 252 plus four bytes ends exactly at the declared Size of
    /// 256. Inserting or widening a field therefore means shifting every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_DAY99
    {
        [FieldOffset(0)] private byte _perno;
        [FieldOffset(1)] private byte _yerno;
        [FieldOffset(2)] private byte _fb2;
        [FieldOffset(3)] private byte _rtp;
        [FieldOffset(4)] private byte _typ;
        /// <summary>
        /// Packing puts this 16-bit value at odd offset 5, so it and most later ushort and uint
        /// fields are unaligned and hold their bytes in the machine's byte order.
        /// </summary>
        [FieldOffset(5)] private ushort _csn;
        /// <summary>
        /// The next field starts at offset 10, so Date2 has three bytes, 7 to 9, to fit in; _odt at
        /// 46 to 48 has the same room.
        /// </summary>
        [FieldOffset(7)] private Date2 _dat;
        [FieldOffset(10)] private ushort _cac;
        /// <summary>
        /// Fixed buffers hold raw byte runs inside the record, here offsets 12 to 16; their sizes
        /// must match the lengths passed by the span properties below.
        /// </summary>
        [FieldOffset(12)] private fixed byte _net[5];
        [FieldOffset(17)] private fixed byte _vat[5];
        [FieldOffset(22)] private fixed byte _exr[4];
        [FieldOffset(26)] private byte _cln;
        [FieldOffset(27)] private fixed byte _crc[5];
        [FieldOffset(32)] private byte _ccc;
        [FieldOffset(33)] private byte _van;
        [FieldOffset(34)] private byte _fb4;
        [FieldOffset(35)] private byte _dms;
        [FieldOffset(36)] private byte _notc;
        [FieldOffset(37)] private fixed byte _cos[5];
        /// <summary>
        /// A public field rather than a property, so record.u1.Coc works on the record's own bytes
        /// at 42 to 44 instead of on a copy; the same holds for u2 at 177 to 180.
        /// </summary>
        [FieldOffset(42)] public TXAC_DAY99_U1 u1;
        [FieldOffset(45)] private byte _dps;
        [FieldOffset(46)] private Date2 _odt;
        [FieldOffset(49)] private fixed byte _sdr[2];
        [FieldOffset(51)] private byte _pay;
        [FieldOffset(52)] private byte _dep;
        [FieldOffset(53)] private byte _csg;
        [FieldOffset(54)] private byte _osd;
        [FieldOffset(55)] private byte _ngp;
        [FieldOffset(56)] private fixed byte _bno[2];
        [FieldOffset(58)] private fixed byte _drf[6];
        [FieldOffset(64)] private fixed byte _sda[5];
        [FieldOffset(69)] private byte _dpd;
        [FieldOffset(70)] private fixed byte _orf[6];
        [FieldOffset(76)] private byte _lno;
        [FieldOffset(77)] private byte _loc;
        [FieldOffset(78)] private byte _fb1;
        /// <summary>
        /// Three consecutive 16-bit fields at 79, 81 and 83, each unaligned, end at 85, where _irf
        /// starts.
        /// </summary>
        [FieldOffset(79)] private ushort _ina;
        [FieldOffset(81)] private ushort _dna;
        [FieldOffset(83)] private ushort _spi;
        [FieldOffset(85)] private fixed byte _irf[4];
        [FieldOffset(89)] private fixed byte _des[20];
        [FieldOffset(109)] private fixed byte _job[10];
        [FieldOffset(119)] private fixed byte _ono[6];
        [FieldOffset(125)] private fixed byte _cdt[2];
        [FieldOffset(127)] private byte _fb3;
        [FieldOffset(128)] private fixed byte _des2[20];
        [FieldOffset(148)] private fixed byte _irf6[6];
        [FieldOffset(154)] private fixed byte _aap[5];
        [FieldOffset(159)] private fixed byte _curr[5];
        [FieldOffset(164)] private fixed byte _ster[5];
        /// <summary>
        /// Two 32-bit values at 169 and 173 fill the eight bytes between _ster and u2.
        /// </summary>
        [FieldOffset(169)] private uint _pad_tuid;
        [FieldOffset(173)] private uint _org_doc_uid;
        [FieldOffset(177)] public TXAC_DAY99_U2 u2;
        /// <summary>
        /// Three-byte slot, 181 to 183, before _comrt at 184.
        /// </summary>
        [FieldOffset(181)] private Time _time;
        [FieldOffset(184)] private fixed byte _comrt[4];
        [FieldOffset(188)] private ushort _route;
        [FieldOffset(190)] private uint _tuid;
        /// <summary>
        /// Clock gets seven bytes, 194 to 200, before _opid begins at 201.
        /// </summary>
        [FieldOffset(194)] private Clock _tclk;
        [FieldOffset(201)] private fixed byte _opid[8];
        [FieldOffset(209)] private fixed byte _weight[5];
        [FieldOffset(214)] private fixed byte _volume[5];
        [FieldOffset(219)] private fixed byte _delno[6];
        [FieldOffset(225)] private byte _pmeth;
        [FieldOffset(226)] private byte _vcm;
        [FieldOffset(227)] private byte _sp1;
        [FieldOffset(228)] private fixed byte _odisc[4];
        [FieldOffset(232)] private uint _rip;
        [FieldOffset(236)] private byte _fb5;
        [FieldOffset(237)] private byte _till;
        [FieldOffset(238)] private byte _ptype;
        [FieldOffset(239)] private byte _ooc;
        /// <summary>
        /// Four 32-bit fields close the record at 240, 244, 248 and 252; together with _rip at 232
        /// these are the only 32-bit fields on four-byte boundaries.
        /// </summary>
        [FieldOffset(240)] private uint _cacno;
        [FieldOffset(244)] private uint _acno;
        [FieldOffset(248)] private uint _invac;
        /// <summary>
        /// Last field: offset 252 plus four bytes reaches 256, the full record.
        /// </summary>
        [FieldOffset(252)] private uint _delac;
        public byte Perno
        {
            get { return _perno; }
            set { _perno = value; }
        }

        public byte Yerno
        {
            get { return _yerno; }
            set { _yerno = value; }
        }

        /// <summary>
        /// Each FbN_k property reads or writes one bit of flag byte _fbN through Bit, with mask 1
        /// shifted left by k: Fb2_0 uses 0x01, Fb2_5 uses 0x20 and Fb2_7 uses 0x80. The setter
        /// passes _fb2 by ref, so the change lands in this struct's own field.
        /// </summary>
        public bool Fb2_0
        {
            get { return Bit.IsSet(_fb2, 0x01); }
            set { Bit.Set(ref _fb2, 0x01, value); }
        }

        public bool Fb2_1
        {
            get { return Bit.IsSet(_fb2, 0x02); }
            set { Bit.Set(ref _fb2, 0x02, value); }
        }

        public bool Fb2_2
        {
            get { return Bit.IsSet(_fb2, 0x04); }
            set { Bit.Set(ref _fb2, 0x04, value); }
        }

        public bool Fb2_3
        {
            get { return Bit.IsSet(_fb2, 0x08); }
            set { Bit.Set(ref _fb2, 0x08, value); }
        }

        public bool Fb2_4
        {
            get { return Bit.IsSet(_fb2, 0x10); }
            set { Bit.Set(ref _fb2, 0x10, value); }
        }

        public bool Fb2_5
        {
            get { return Bit.IsSet(_fb2, 0x20); }
            set { Bit.Set(ref _fb2, 0x20, value); }
        }

        public bool Fb2_6
        {
            get { return Bit.IsSet(_fb2, 0x40); }
            set { Bit.Set(ref _fb2, 0x40, value); }
        }

        public bool Fb2_7
        {
            get { return Bit.IsSet(_fb2, 0x80); }
            set { Bit.Set(ref _fb2, 0x80, value); }
        }

        public byte Rtp
        {
            get { return _rtp; }
            set { _rtp = value; }
        }

        public byte Typ
        {
            get { return _typ; }
            set { _typ = value; }
        }

        public ushort Csn
        {
            get { return _csn; }
            set { _csn = value; }
        }

        public Date2 Dat
        {
            get { return _dat; }
            set { _dat = value; }
        }

        public ushort Cac
        {
            get { return _cac; }
            set { _cac = value; }
        }

        /// <summary>
        /// Returns a five-byte span over _net, offsets 12 to 16, without copying: writing span[0]
        /// changes the record itself. CreateSpan does no bounds check against the fixed buffer, so
        /// the length must equal the buffer size; a length of 6 here would also cover offset 17,
        /// the first byte of _vat. Called on a copy of the struct, the span points into that copy,
        /// and it must not be kept after the instance it came from goes away.
        /// </summary>
        public Span<byte> Net
        {
            get { return MemoryMarshal.CreateSpan(ref _net[0], 5); }
        }

        public Span<byte> Vat
        {
            get { return MemoryMarshal.CreateSpan(ref _vat[0], 5); }
        }

        public Span<byte> Exr
        {
            get { return MemoryMarshal.CreateSpan(ref _exr[0], 4); }
        }

        public byte Cln
        {
            get { return _cln; }
            set { _cln = value; }
        }

        public Span<byte> Crc
        {
            get { return MemoryMarshal.CreateSpan(ref _crc[0], 5); }
        }

        public byte Ccc
        {
            get { return _ccc; }
            set { _ccc = value; }
        }

        public byte Van
        {
            get { return _van; }
            set { _van = value; }
        }

        /// <summary>
        /// Same bit pattern for flag byte _fb4 at offset 34: Fb4_3 uses mask 0x08.
        /// </summary>
        public bool Fb4_0
        {
            get { return Bit.IsSet(_fb4, 0x01); }
            set { Bit.Set(ref _fb4, 0x01, value); }
        }

        public bool Fb4_1
        {
            get { return Bit.IsSet(_fb4, 0x02); }
            set { Bit.Set(ref _fb4, 0x02, value); }
        }

        public bool Fb4_2
        {
            get { return Bit.IsSet(_fb4, 0x04); }
            set { Bit.Set(ref _fb4, 0x04, value); }
        }

        public bool Fb4_3
        {
            get { return Bit.IsSet(_fb4, 0x08); }
            set { Bit.Set(ref _fb4, 0x08, value); }
        }

        public bool Fb4_4
        {
            get { return Bit.IsSet(_fb4, 0x10); }
            set { Bit.Set(ref _fb4, 0x10, value); }
        }

        public bool Fb4_5
        {
            get { return Bit.IsSet(_fb4, 0x20); }
            set { Bit.Set(ref _fb4, 0x20, value); }
        }

        public bool Fb4_6
        {
            get { return Bit.IsSet(_fb4, 0x40); }
            set { Bit.Set(ref _fb4, 0x40, value); }
        }

        public bool Fb4_7
        {
            get { return Bit.IsSet(_fb4, 0x80); }
            set { Bit.Set(ref _fb4, 0x80, value); }
        }

        public byte Dms
        {
            get { return _dms; }
            set { _dms = value; }
        }

        public byte Notc
        {
            get { return _notc; }
            set { _notc = value; }
        }

        public Span<byte> Cos
        {
            get { return MemoryMarshal.CreateSpan(ref _cos[0], 5); }
        }

        public byte Dps
        {
            get { return _dps; }
            set { _dps = value; }
        }

        public Date2 Odt
        {
            get { return _odt; }
            set { _odt = value; }
        }

        /// <summary>
        /// Two-byte span over offsets 49 and 50, between _odt and _pay.
        /// </summary>
        public Span<byte> Sdr
        {
            get { return MemoryMarshal.CreateSpan(ref _sdr[0], 2); }
        }

        public byte Pay
        {
            get { return _pay; }
            set { _pay = value; }
        }

        public byte Dep
        {
            get { return _dep; }
            set { _dep = value; }
        }

        public byte Csg
        {
            get { return _csg; }
            set { _csg = value; }
        }

        public byte Osd
        {
            get { return _osd; }
            set { _osd = value; }
        }

        public byte Ngp
        {
            get { return _ngp; }
            set { _ngp = value; }
        }

        public Span<byte> Bno
        {
            get { return MemoryMarshal.CreateSpan(ref _bno[0], 2); }
        }

        public Span<byte> Drf
        {
            get { return MemoryMarshal.CreateSpan(ref _drf[0], 6); }
        }

        public Span<byte> Sda
        {
            get { return MemoryMarshal.CreateSpan(ref _sda[0], 5); }
        }

        public byte Dpd
        {
            get { return _dpd; }
            set { _dpd = value; }
        }

        public Span<byte> Orf
        {
            get { return MemoryMarshal.CreateSpan(ref _orf[0], 6); }
        }

        public byte Lno
        {
            get { return _lno; }
            set { _lno = value; }
        }

        public byte Loc
        {
            get { return _loc; }
            set { _loc = value; }
        }

        /// <summary>
        /// Flag byte _fb1 at offset 78, split the same way; Fb1_6 uses mask 0x40.
        /// </summary>
        public bool Fb1_0
        {
            get { return Bit.IsSet(_fb1, 0x01); }
            set { Bit.Set(ref _fb1, 0x01, value); }
        }

        public bool Fb1_1
        {
            get { return Bit.IsSet(_fb1, 0x02); }
            set { Bit.Set(ref _fb1, 0x02, value); }
        }

        public bool Fb1_2
        {
            get { return Bit.IsSet(_fb1, 0x04); }
            set { Bit.Set(ref _fb1, 0x04, value); }
        }

        public bool Fb1_3
        {
            get { return Bit.IsSet(_fb1, 0x08); }
            set { Bit.Set(ref _fb1, 0x08, value); }
        }

        public bool Fb1_4
        {
            get { return Bit.IsSet(_fb1, 0x10); }
            set { Bit.Set(ref _fb1, 0x10, value); }
        }

        public bool Fb1_5
        {
            get { return Bit.IsSet(_fb1, 0x20); }
            set { Bit.Set(ref _fb1, 0x20, value); }
        }

        public bool Fb1_6
        {
            get { return Bit.IsSet(_fb1, 0x40); }
            set { Bit.Set(ref _fb1, 0x40, value); }
        }

        public bool Fb1_7
        {
            get { return Bit.IsSet(_fb1, 0x80); }
            set { Bit.Set(ref _fb1, 0x80, value); }
        }

        public ushort Ina
        {
            get { return _ina; }
            set { _ina = value; }
        }

        public ushort Dna
        {
            get { return _dna; }
            set { _dna = value; }
        }

        public ushort Spi
        {
            get { return _spi; }
            set { _spi = value; }
        }

        public Span<byte> Irf
        {
            get { return MemoryMarshal.CreateSpan(ref _irf[0], 4); }
        }

        /// <summary>
        /// Twenty-byte span over offsets 89 to 108, the longest run in the record alongside Des2 at
        /// 128 to 147.
        /// </summary>
        public Span<byte> Des
        {
            get { return MemoryMarshal.CreateSpan(ref _des[0], 20); }
        }

        public Span<byte> Job
        {
            get { return MemoryMarshal.CreateSpan(ref _job[0], 10); }
        }

        public Span<byte> Ono
        {
            get { return MemoryMarshal.CreateSpan(ref _ono[0], 6); }
        }

        public Span<byte> Cdt
        {
            get { return MemoryMarshal.CreateSpan(ref _cdt[0], 2); }
        }

        /// <summary>
        /// Flag byte _fb3 at offset 127 has accessors only for bits 0, 1, 2, 4 and 7; each mask is
        /// 1 shifted left by the digit in the name.
        /// </summary>
        public bool Fb3_0
        {
            get { return Bit.IsSet(_fb3, 0x01); }
            set { Bit.Set(ref _fb3, 0x01, value); }
        }

        public bool Fb3_1
        {
            get { return Bit.IsSet(_fb3, 0x02); }
            set { Bit.Set(ref _fb3, 0x02, value); }
        }

        public bool Fb3_2
        {
            get { return Bit.IsSet(_fb3, 0x04); }
            set { Bit.Set(ref _fb3, 0x04, value); }
        }

        /// <summary>
        /// Bit 4, mask 0x10; bit 3 has no accessor, so the numbering skips from Fb3_2.
        /// </summary>
        public bool Fb3_4
        {
            get { return Bit.IsSet(_fb3, 0x10); }
            set { Bit.Set(ref _fb3, 0x10, value); }
        }

        /// <summary>
        /// Bit 7, mask 0x80, the top bit of _fb3.
        /// </summary>
        public bool Fb3_7
        {
            get { return Bit.IsSet(_fb3, 0x80); }
            set { Bit.Set(ref _fb3, 0x80, value); }
        }

        public Span<byte> Des2
        {
            get { return MemoryMarshal.CreateSpan(ref _des2[0], 20); }
        }

        public Span<byte> Irf6
        {
            get { return MemoryMarshal.CreateSpan(ref _irf6[0], 6); }
        }

        public Span<byte> Aap
        {
            get { return MemoryMarshal.CreateSpan(ref _aap[0], 5); }
        }

        public Span<byte> Curr
        {
            get { return MemoryMarshal.CreateSpan(ref _curr[0], 5); }
        }

        public Span<byte> Ster
        {
            get { return MemoryMarshal.CreateSpan(ref _ster[0], 5); }
        }

        public uint Pad_tuid
        {
            get { return _pad_tuid; }
            set { _pad_tuid = value; }
        }

        public uint Org_doc_uid
        {
            get { return _org_doc_uid; }
            set { _org_doc_uid = value; }
        }

        public Time Time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Four bytes, 184 to 187, between the Time slot and the 16-bit _route.
        /// </summary>
        public Span<byte> Comrt
        {
            get { return MemoryMarshal.CreateSpan(ref _comrt[0], 4); }
        }

        public ushort Route
        {
            get { return _route; }
            set { _route = value; }
        }

        public uint Tuid
        {
            get { return _tuid; }
            set { _tuid = value; }
        }

        public Clock Tclk
        {
            get { return _tclk; }
            set { _tclk = value; }
        }

        /// <summary>
        /// Eight-byte span over offsets 201 to 208.
        /// </summary>
        public Span<byte> Opid
        {
            get { return MemoryMarshal.CreateSpan(ref _opid[0], 8); }
        }

        public Span<byte> Weight
        {
            get { return MemoryMarshal.CreateSpan(ref _weight[0], 5); }
        }

        public Span<byte> Volume
        {
            get { return MemoryMarshal.CreateSpan(ref _volume[0], 5); }
        }

        public Span<byte> Delno
        {
            get { return MemoryMarshal.CreateSpan(ref _delno[0], 6); }
        }

        public byte Pmeth
        {
            get { return _pmeth; }
            set { _pmeth = value; }
        }

        public byte Vcm
        {
            get { return _vcm; }
            set { _vcm = value; }
        }

        public byte Sp1
        {
            get { return _sp1; }
            set { _sp1 = value; }
        }

        /// <summary>
        /// Four bytes, 228 to 231, just before the 32-bit _rip at 232.
        /// </summary>
        public Span<byte> Odisc
        {
            get { return MemoryMarshal.CreateSpan(ref _odisc[0], 4); }
        }

        public uint Rip
        {
            get { return _rip; }
            set { _rip = value; }
        }

        /// <summary>
        /// Flag byte _fb5 at offset 236, split the same way; Fb5_2 uses mask 0x04.
        /// </summary>
        public bool Fb5_0
        {
            get { return Bit.IsSet(_fb5, 0x01); }
            set { Bit.Set(ref _fb5, 0x01, value); }
        }

        public bool Fb5_1
        {
            get { return Bit.IsSet(_fb5, 0x02); }
            set { Bit.Set(ref _fb5, 0x02, value); }
        }

        public bool Fb5_2
        {
            get { return Bit.IsSet(_fb5, 0x04); }
            set { Bit.Set(ref _fb5, 0x04, value); }
        }

        public bool Fb5_3
        {
            get { return Bit.IsSet(_fb5, 0x08); }
            set { Bit.Set(ref _fb5, 0x08, value); }
        }

        public bool Fb5_4
        {
            get { return Bit.IsSet(_fb5, 0x10); }
            set { Bit.Set(ref _fb5, 0x10, value); }
        }

        public bool Fb5_5
        {
            get { return Bit.IsSet(_fb5, 0x20); }
            set { Bit.Set(ref _fb5, 0x20, value); }
        }

        public bool Fb5_6
        {
            get { return Bit.IsSet(_fb5, 0x40); }
            set { Bit.Set(ref _fb5, 0x40, value); }
        }

        public bool Fb5_7
        {
            get { return Bit.IsSet(_fb5, 0x80); }
            set { Bit.Set(ref _fb5, 0x80, value); }
        }

        public byte Till
        {
            get { return _till; }
            set { _till = value; }
        }

        public byte Ptype
        {
            get { return _ptype; }
            set { _ptype = value; }
        }

        public byte Ooc
        {
            get { return _ooc; }
            set { _ooc = value; }
        }

        public uint Cacno
        {
            get { return _cacno; }
            set { _cacno = value; }
        }

        public uint Acno
        {
            get { return _acno; }
            set { _acno = value; }
        }

        public uint Invac
        {
            get { return _invac; }
            set { _invac = value; }
        }

        public uint Delac
        {
            get { return _delac; }
            set { _delac = value; }
        }

        /// <summary>
        /// Both fixed buffers sit at offset 0, so Coc and Thdep are two names for the same three
        /// bytes: writing Coc[1] also changes Thdep[1], and only one meaning can be stored at a
        /// time.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 3)]
        public unsafe struct TXAC_DAY99_U1
        {
            [FieldOffset(0)] private fixed byte _coc[3];
            [FieldOffset(0)] private fixed byte _thdep[3];
            public Span<byte> Coc
            {
                get { return MemoryMarshal.CreateSpan(ref _coc[0], 3); }
            }

            public Span<byte> Thdep
            {
                get { return MemoryMarshal.CreateSpan(ref _thdep[0], 3); }
            }
        }

        /// <summary>
        /// Four bytes read either as a byte run through Old_vreg or as a 32-bit number through
        /// Prtbn, both starting at offset 0.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 4)]
        public unsafe struct TXAC_DAY99_U2
        {
            [FieldOffset(0)] private fixed byte _old_vreg[4];
            [FieldOffset(0)] private uint _prtbn;
            public Span<byte> Old_vreg
            {
                get { return MemoryMarshal.CreateSpan(ref _old_vreg[0], 4); }
            }

            /// <summary>
            /// Built from the same four bytes as Old_vreg in the machine's byte order; on a
            /// little-endian machine, setting Prtbn to 0x01020304 leaves Old_vreg holding 04 03 02
            /// 01, and zeroing all four bytes of Old_vreg makes Prtbn 0.
            /// </summary>
            public uint Prtbn
            {
                get { return _prtbn; }
                set { _prtbn = value; }
            }
        }
    }
}
