/*
 * Lays one 1024-byte record over a single value type, with every field at a fixed byte offset, so
 * the struct's memory matches that byte layout exactly. Byte-array fields are private padded
 * buffer structs, each exposed as a Span<byte> over the struct's own memory. Flag bytes are
 * exposed as one bool property per bit, through Bit.IsSet and Bit.Set. The other fields are plain
 * get/set wrappers over bytes, integers and the kernel Date2, Time and Clock types. Fields are
 * packed back to back with no alignment gaps, and a trailing block fills the record out to 1024
 * bytes.
 */
using Lorlemex.Kernel.Datatypes;

using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size fixes the struct at 1024 bytes only while every field ends by offset 1024. The last
    /// field, Sp1, starts at 357 and runs for 667 bytes, ending exactly at 1024. Any new field
    /// therefore has to take its bytes out of Sp1 and shrink Sp1 to match, or the struct grows and
    /// the layout no longer lines up.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal struct TXAC_DRE0
    {
        /// <summary>
        /// Every byte-array field follows one pattern: a private padded buffer struct at an
        /// explicit offset, plus a span property whose length must equal that buffer's declared
        /// Size. Delno covers bytes 0 to 5, and Volume starts at 6, directly after it.
        /// </summary>
        [FieldOffset(0)] private DelnoBuffer _delno;
        /// <summary>
        /// CreateSpan builds a span from the buffer's first byte with no bounds check, so the
        /// length 6 must equal DelnoBuffer's Size of 6. A value of 7 would silently include the
        /// first byte of Volume. The span points into this instance, so writes through it change
        /// the record, but on a copy of the struct they change only that copy.
        /// </summary>
        public System.Span<byte> Delno => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _delno.FixedElementField, 6);
        [FieldOffset(6)] private VolumeBuffer _volume;
        /// <summary>
        /// Volume takes bytes 6 to 10 (5 bytes). Weight then starts at 11, and Conno follows at 16.
        /// </summary>
        public System.Span<byte> Volume => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _volume.FixedElementField, 5);
        [FieldOffset(11)] private WeightBuffer _weight;
        public System.Span<byte> Weight => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _weight.FixedElementField, 5);
        [FieldOffset(16)] private ConnoBuffer _conno;
        /// <summary>
        /// Conno is the first 30-byte field, covering bytes 16 to 45. Brf's offset of 46 is exactly
        /// 16 + 30.
        /// </summary>
        public System.Span<byte> Conno => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _conno.FixedElementField, 30);
        [FieldOffset(46)] private BrfBuffer _brf;
        public System.Span<byte> Brf => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _brf.FixedElementField, 6);
        /// <summary>
        /// One byte at offset 52 holds eight independent flags. Each Flgs_N property reads or
        /// writes only the bit with value 2 to the power N.
        /// </summary>
        [FieldOffset(52)] private byte _flgs;
        public bool Flgs_0
        {
            // The mask is a long literal with only bit 0 set (value 1). The later properties shift
            // it one place each, up to Flgs_7's mask of 128, the byte's top bit.
            get { return Bit.IsSet(_flgs, 0b0000_0000_0000_0001L);}
            // The byte is passed by ref so Bit.Set can update the stored field in place. The
            // caller's bool decides the new state of the masked bit.
            set { Bit.Set(ref _flgs,0b0000_0000_0000_0001L, value); }
        }
        public bool Flgs_1
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_0000_0010L);}
            set { Bit.Set(ref _flgs,0b0000_0000_0000_0010L, value); }
        }
        public bool Flgs_2
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_0000_0100L);}
            set { Bit.Set(ref _flgs,0b0000_0000_0000_0100L, value); }
        }
        public bool Flgs_3
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_0000_1000L);}
            set { Bit.Set(ref _flgs,0b0000_0000_0000_1000L, value); }
        }
        public bool Flgs_4
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_0001_0000L);}
            set { Bit.Set(ref _flgs,0b0000_0000_0001_0000L, value); }
        }
        public bool Flgs_5
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_0010_0000L);}
            set { Bit.Set(ref _flgs,0b0000_0000_0010_0000L, value); }
        }
        public bool Flgs_6
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_0100_0000L);}
            set { Bit.Set(ref _flgs,0b0000_0000_0100_0000L, value); }
        }
        public bool Flgs_7
        {
            get { return Bit.IsSet(_flgs, 0b0000_0000_1000_0000L);}
            set { Bit.Set(ref _flgs,0b0000_0000_1000_0000L, value); }
        }
        /// <summary>
        /// Pallets takes bytes 53 to 55, right after the flag byte, and Packages follows at 56 and
        /// 57.
        /// </summary>
        [FieldOffset(53)] private PalletsBuffer _pallets;
        public System.Span<byte> Pallets => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _pallets.FixedElementField, 3);
        [FieldOffset(56)] private PackagesBuffer _packages;
        public System.Span<byte> Packages => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _packages.FixedElementField, 2);
        /// <summary>
        /// Single-byte fields like Dms are stored and returned unchanged, with no range check, so
        /// any value from 0 to 255 round-trips.
        /// </summary>
        [FieldOffset(58)] private byte _dms;
        public byte Dms { get => _dms; set => _dms = value; }
        [FieldOffset(59)] private CostBuffer _cost;
        public System.Span<byte> Cost => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _cost.FixedElementField, 4);
        [FieldOffset(63)] private byte _lno;
        public byte Lno { get => _lno; set => _lno = value; }
        /// <summary>
        /// Acno is a 4-byte unsigned integer covering bytes 64 to 67. Because the struct
        /// reinterprets memory, multi-byte fields are read in the platform's native byte order.
        /// </summary>
        [FieldOffset(64)] private uint _acno;
        public uint Acno { get => _acno; set => _acno = value; }
        /// <summary>
        /// Dat starts at 68 and Lbrf at 71, so the layout leaves Date2 exactly 3 bytes. A wider
        /// Date2 would overlap the start of Lbrf.
        /// </summary>
        [FieldOffset(68)] private Date2 _dat;
        public Date2 Dat { get => _dat; set => _dat = value; }
        [FieldOffset(71)] private LbrfBuffer _lbrf;
        public System.Span<byte> Lbrf => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _lbrf.FixedElementField, 6);
        [FieldOffset(77)] private InvnoBuffer _invno;
        public System.Span<byte> Invno => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _invno.FixedElementField, 6);
        [FieldOffset(83)] private Date2 _ddate;
        public Date2 Ddate { get => _ddate; set => _ddate = value; }
        /// <summary>
        /// Time fields also get 3 bytes each: Dtime covers 86 to 88 and Edate starts at 89.
        /// </summary>
        [FieldOffset(86)] private Time _dtime;
        public Time Dtime { get => _dtime; set => _dtime = value; }
        [FieldOffset(89)] private Date2 _edate;
        public Date2 Edate { get => _edate; set => _edate = value; }
        [FieldOffset(92)] private Time _etime;
        public Time Etime { get => _etime; set => _etime = value; }
        /// <summary>
        /// Aduid sits at offset 95, which is not a multiple of 4. Explicit layout allows this
        /// unaligned placement, and no padding is inserted between fields.
        /// </summary>
        [FieldOffset(95)] private uint _aduid;
        public uint Aduid { get => _aduid; set => _aduid = value; }
        [FieldOffset(99)] private ushort _cont;
        public ushort Cont { get => _cont; set => _cont = value; }
        [FieldOffset(101)] private byte _stat;
        public byte Stat { get => _stat; set => _stat = value; }
        [FieldOffset(102)] private byte _outcome;
        public byte Outcome { get => _outcome; set => _outcome = value; }
        [FieldOffset(103)] private Date2 _adate;
        public Date2 Adate { get => _adate; set => _adate = value; }
        [FieldOffset(106)] private Time _atime;
        public Time Atime { get => _atime; set => _atime = value; }
        /// <summary>
        /// Clock fields get 7 bytes each: Podclk covers 109 to 115 and Arclk starts at 116. Every
        /// other Clock field below is spaced the same way.
        /// </summary>
        [FieldOffset(109)] private Clock _podclk;
        public Clock Podclk { get => _podclk; set => _podclk = value; }
        [FieldOffset(116)] private Clock _arclk;
        public Clock Arclk { get => _arclk; set => _arclk = value; }
        /// <summary>
        /// A second flag byte at 123 follows the same per-bit pattern as _flgs, with masks 1
        /// through 128.
        /// </summary>
        [FieldOffset(123)] private byte _flgs2;
        public bool Flgs2_0
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0000_0001L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0000_0001L, value); }
        }
        public bool Flgs2_1
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0000_0010L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0000_0010L, value); }
        }
        public bool Flgs2_2
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0000_0100L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0000_0100L, value); }
        }
        public bool Flgs2_3
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0000_1000L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0000_1000L, value); }
        }
        public bool Flgs2_4
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0001_0000L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0001_0000L, value); }
        }
        public bool Flgs2_5
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0010_0000L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0010_0000L, value); }
        }
        public bool Flgs2_6
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_0100_0000L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_0100_0000L, value); }
        }
        public bool Flgs2_7
        {
            get { return Bit.IsSet(_flgs2, 0b0000_0000_1000_0000L);}
            set { Bit.Set(ref _flgs2,0b0000_0000_1000_0000L, value); }
        }
        /// <summary>
        /// Acost fills the 3 bytes from 124 to 126, between the flag bytes at 123 and 127.
        /// </summary>
        [FieldOffset(124)] private AcostBuffer _acost;
        public System.Span<byte> Acost => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _acost.FixedElementField, 3);
        /// <summary>
        /// A third flag byte at 127, again exposed as eight single-bit properties.
        /// </summary>
        [FieldOffset(127)] private byte _flgs3;
        public bool Flgs3_0
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0000_0001L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0000_0001L, value); }
        }
        public bool Flgs3_1
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0000_0010L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0000_0010L, value); }
        }
        public bool Flgs3_2
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0000_0100L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0000_0100L, value); }
        }
        public bool Flgs3_3
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0000_1000L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0000_1000L, value); }
        }
        public bool Flgs3_4
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0001_0000L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0001_0000L, value); }
        }
        public bool Flgs3_5
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0010_0000L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0010_0000L, value); }
        }
        public bool Flgs3_6
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_0100_0000L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_0100_0000L, value); }
        }
        public bool Flgs3_7
        {
            get { return Bit.IsSet(_flgs3, 0b0000_0000_1000_0000L);}
            set { Bit.Set(ref _flgs3,0b0000_0000_1000_0000L, value); }
        }
        /// <summary>
        /// Laclk covers bytes 128 to 134, and the 8-byte Lauser then runs from 135 to 142.
        /// </summary>
        [FieldOffset(128)] private Clock _laclk;
        public Clock Laclk { get => _laclk; set => _laclk = value; }
        [FieldOffset(135)] private LauserBuffer _lauser;
        public System.Span<byte> Lauser => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _lauser.FixedElementField, 8);
        [FieldOffset(143)] private byte _loc;
        public byte Loc { get => _loc; set => _loc = value; }
        [FieldOffset(144)] private Date2 _sdate;
        public Date2 Sdate { get => _sdate; set => _sdate = value; }
        [FieldOffset(147)] private Clock _cclk;
        public Clock Cclk { get => _cclk; set => _cclk = value; }
        [FieldOffset(154)] private CuserBuffer _cuser;
        public System.Span<byte> Cuser => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _cuser.FixedElementField, 8);
        /// <summary>
        /// Fspexpno is a 2-byte field at 162. Podref starts at 164 and runs for 30 bytes, to 193.
        /// </summary>
        [FieldOffset(162)] private ushort _fspexpno;
        public ushort Fspexpno { get => _fspexpno; set => _fspexpno = value; }
        [FieldOffset(164)] private PodrefBuffer _podref;
        public System.Span<byte> Podref => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _podref.FixedElementField, 30);
        /// <summary>
        /// Dcs is a single byte at 194, and the 30-byte Cusdref fills 195 to 224.
        /// </summary>
        [FieldOffset(194)] private byte _dcs;
        public byte Dcs { get => _dcs; set => _dcs = value; }
        [FieldOffset(195)] private CusdrefBuffer _cusdref;
        public System.Span<byte> Cusdref => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _cusdref.FixedElementField, 30);
        [FieldOffset(225)] private byte _fbastatus;
        public byte Fbastatus { get => _fbastatus; set => _fbastatus = value; }
        [FieldOffset(226)] private byte _trdms;
        public byte Trdms { get => _trdms; set => _trdms = value; }
        /// <summary>
        /// Dbn covers bytes 227 and 228, and Priority follows at 229.
        /// </summary>
        [FieldOffset(227)] private ushort _dbn;
        public ushort Dbn { get => _dbn; set => _dbn = value; }
        [FieldOffset(229)] private byte _priority;
        public byte Priority { get => _priority; set => _priority = value; }
        [FieldOffset(230)] private Clock _pnoclk;
        public Clock Pnoclk { get => _pnoclk; set => _pnoclk = value; }
        [FieldOffset(237)] private byte _dep;
        public byte Dep { get => _dep; set => _dep = value; }
        /// <summary>
        /// Pbin is the only 10-byte field, covering bytes 238 to 247 before the 6-byte Parent at
        /// 248.
        /// </summary>
        [FieldOffset(238)] private PbinBuffer _pbin;
        public System.Span<byte> Pbin => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _pbin.FixedElementField, 10);
        [FieldOffset(248)] private ParentBuffer _parent;
        public System.Span<byte> Parent => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _parent.FixedElementField, 6);
        /// <summary>
        /// Dv_sln is a byte at 254. The uint Dv_acno then occupies the unaligned range 255 to 258,
        /// and Dv_cont takes 259 and 260.
        /// </summary>
        [FieldOffset(254)] private byte _dv_sln;
        public byte Dv_sln { get => _dv_sln; set => _dv_sln = value; }
        [FieldOffset(255)] private uint _dv_acno;
        public uint Dv_acno { get => _dv_acno; set => _dv_acno = value; }
        [FieldOffset(259)] private ushort _dv_cont;
        public ushort Dv_cont { get => _dv_cont; set => _dv_cont = value; }
        [FieldOffset(261)] private Clock _rpclock;
        public Clock Rpclock { get => _rpclock; set => _rpclock = value; }
        /// <summary>
        /// Only bits 0 to 2 of this byte have properties. The upper five bits are neither read nor
        /// written here, and they survive only when the whole struct or its raw bytes are copied.
        /// </summary>
        [FieldOffset(268)] private byte _flgs4;
        public bool Flgs4_0
        {
            // Masks 1, 2 and 4 select bits 0, 1 and 2, the same as the first three properties of
            // the other flag bytes.
            get { return Bit.IsSet(_flgs4, 0b0000_0000_0000_0001L);}
            set { Bit.Set(ref _flgs4,0b0000_0000_0000_0001L, value); }
        }
        public bool Flgs4_1
        {
            get { return Bit.IsSet(_flgs4, 0b0000_0000_0000_0010L);}
            set { Bit.Set(ref _flgs4,0b0000_0000_0000_0010L, value); }
        }
        public bool Flgs4_2
        {
            get { return Bit.IsSet(_flgs4, 0b0000_0000_0000_0100L);}
            set { Bit.Set(ref _flgs4,0b0000_0000_0000_0100L, value); }
        }
        /// <summary>
        /// Dtc, Ndc, Net and Dbr are packed consecutively: 3 bytes from 269, 5 from 272, 5 from
        /// 277, and 6 from 282 to 287.
        /// </summary>
        [FieldOffset(269)] private DtcBuffer _dtc;
        public System.Span<byte> Dtc => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _dtc.FixedElementField, 3);
        [FieldOffset(272)] private NdcBuffer _ndc;
        public System.Span<byte> Ndc => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ndc.FixedElementField, 5);
        [FieldOffset(277)] private NetBuffer _net;
        public System.Span<byte> Net => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _net.FixedElementField, 5);
        [FieldOffset(282)] private DbrBuffer _dbr;
        public System.Span<byte> Dbr => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _dbr.FixedElementField, 6);
        /// <summary>
        /// M_weight covers bytes 288 to 292, and its Clock field Mw_clock follows at 293 to 299.
        /// </summary>
        [FieldOffset(288)] private M_weightBuffer _m_weight;
        public System.Span<byte> M_weight => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _m_weight.FixedElementField, 5);
        [FieldOffset(293)] private Clock _mw_clock;
        public Clock Mw_clock { get => _mw_clock; set => _mw_clock = value; }
        /// <summary>
        /// Dsp_batch_ref is a 30-byte field from 300 to 329, like Conno, Podref and Cusdref.
        /// </summary>
        [FieldOffset(300)] private Dsp_batch_refBuffer _dsp_batch_ref;
        public System.Span<byte> Dsp_batch_ref => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _dsp_batch_ref.FixedElementField, 30);
        [FieldOffset(330)] private V_weightBuffer _v_weight;
        public System.Span<byte> V_weight => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _v_weight.FixedElementField, 5);
        /// <summary>
        /// V_divisor is a uint covering bytes 335 to 338, between the 5-byte V_weight and the
        /// 5-byte Dc_weight.
        /// </summary>
        [FieldOffset(335)] private uint _v_divisor;
        public uint V_divisor { get => _v_divisor; set => _v_divisor = value; }
        [FieldOffset(339)] private Dc_weightBuffer _dc_weight;
        public System.Span<byte> Dc_weight => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _dc_weight.FixedElementField, 5);
        [FieldOffset(344)] private byte _dcwi;
        public byte Dcwi { get => _dcwi; set => _dcwi = value; }
        /// <summary>
        /// Dfad is a uint at 345 to 348, followed by the byte Tpdsp at 349.
        /// </summary>
        [FieldOffset(345)] private uint _dfad;
        public uint Dfad { get => _dfad; set => _dfad = value; }
        [FieldOffset(349)] private byte _tpdsp;
        public byte Tpdsp { get => _tpdsp; set => _tpdsp = value; }
        /// <summary>
        /// Due_date is a Clock, not a Date2, so it takes 7 bytes, from 350 to 356.
        /// </summary>
        [FieldOffset(350)] private Clock _due_date;
        public Clock Due_date { get => _due_date; set => _due_date = value; }
        /// <summary>
        /// Sp1 takes every remaining byte from 357 up to the 1024-byte limit: 1024 - 357 = 667.
        /// </summary>
        [FieldOffset(357)] private Sp1Buffer _sp1;
        /// <summary>
        /// Each access creates a fresh span over the same 667 bytes and stores nothing. Repeated
        /// calls view the same memory, and the length must move whenever a field is carved out of
        /// this block.
        /// </summary>
        public System.Span<byte> Sp1 => System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 667);

        /// <summary>
        /// A nested buffer struct declares one byte field, but Size pads it to the full length,
        /// here 3 bytes. Embedding it reserves that many bytes, and FixedElementField marks the
        /// first of them. UnsafeValueType marks the type as holding an inline array that can be
        /// overrun, which fits the unchecked spans above.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct AcostBuffer
        {
            /// <summary>
            /// Only this first byte has a name. The other padded bytes are reachable only through
            /// the span built from a ref to this field.
            /// </summary>
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct BrfBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 30 bytes, matching the length passed for Conno. Each buffer's Size and its span length
        /// have to be changed together.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 30)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ConnoBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CostBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 30)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CusdrefBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct CuserBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DbrBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct Dc_weightBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Delno's buffer is 6 bytes, which places Volume at offset 6.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DelnoBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 30)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct Dsp_batch_refBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct DtcBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct InvnoBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct LauserBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct LbrfBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct M_weightBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct NdcBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct NetBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PackagesBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PalletsBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct ParentBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 10 bytes, matching the Pbin span and the 10-byte gap between offsets 238 and 248.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PbinBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 30)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct PodrefBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// At 667 bytes this buffer ends the record at exactly 1024. Changing its Size without also
        /// changing the struct's Size or the Sp1 span length breaks the fixed total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 667)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct Sp1Buffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 5 bytes, the same width as the other weight, volume and Ndc and Net buffers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct V_weightBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct VolumeBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// 5 bytes. Weight covers offsets 11 to 15, so Conno starts at 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct WeightBuffer
        {
            public byte FixedElementField;
        }
    }
}
