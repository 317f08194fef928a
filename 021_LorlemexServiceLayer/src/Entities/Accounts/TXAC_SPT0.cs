/*
 * Maps one fixed 512-byte record onto named fields at explicit byte offsets, so the whole record
 * can be read or written as a single unmanaged value. Single-byte and integer fields are read and
 * written directly. Five flag bytes are read and written one bit at a time through Bit.IsSet and
 * Bit.Set. Fixed-width byte blocks are exposed as Span<byte> views over the struct's own storage
 * rather than as copies. Every property works on the same 512 bytes, so no call order is needed,
 * but a span's writes land only in the instance it was taken from.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

#pragma warning disable 0649

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The fields below tile offsets 0 through 511 with no gaps or overlaps: each field starts
    /// where the previous one ends, and the last block, 171 bytes at offset 341, ends exactly at
    /// 512. Moving or resizing any field shifts every later offset and changes how existing records
    /// are read.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal struct TXAC_SPT0
    {
        /// <summary>
        /// The first five bytes are plain single-byte values, each at its own offset with no
        /// padding between them.
        /// </summary>
        [FieldOffset(   0)] private byte _per;
        [FieldOffset(   1)] private byte _yr;
        [FieldOffset(   2)] private byte _rtp;
        [FieldOffset(   3)] private byte _typ;
        [FieldOffset(   4)] private byte _ltyp;
        /// <summary>
        /// Offset 5 is odd, so this ushort is unaligned; explicit layout allows it. Its two bytes,
        /// and those of every multi-byte integer here, are read in the machine's native byte order.
        /// </summary>
        [FieldOffset(   5)] private ushort _nac;
        [FieldOffset(   7)] private byte _cln;
        [FieldOffset(   8)] private ushort _ocac;
        [FieldOffset(  10)] private byte _dep;
        [FieldOffset(  11)] private byte _ccc;
        [FieldOffset(  12)] private byte _sgc;
        [FieldOffset(  13)] private byte _cgc;
        [FieldOffset(  14)] private byte _osc;
        [FieldOffset(  15)] private byte _ngc;
        [FieldOffset(  16)] private byte _loc;
        /// <summary>
        /// Offsets 17, 18 and 19 are flag bytes. They are never exposed whole, only bit by bit
        /// through the FbN_M properties further down.
        /// </summary>
        [FieldOffset(  17)] private byte _fb1;
        [FieldOffset(  18)] private byte _fb2;
        [FieldOffset(  19)] private byte _fb3;
        /// <summary>
        /// From here on, each block field takes exactly its buffer type's Size in bytes, and the
        /// next field starts right after it. For example, _exr covers 20–23 and _upr starts at 24.
        /// </summary>
        [FieldOffset(  20)] private ExrBuffer _exr;
        [FieldOffset(  24)] private UprBuffer _upr;
        [FieldOffset(  29)] private NetBuffer _net;
        [FieldOffset(  35)] private VatBuffer _vat;
        [FieldOffset(  41)] private byte _vcd;
        [FieldOffset(  42)] private CosBuffer _cos;
        [FieldOffset(  48)] private DisBuffer _dis;
        [FieldOffset(  54)] private byte _dsc;
        [FieldOffset(  55)] private DpcBuffer _dpc;
        /// <summary>
        /// _bno starts at 61, so only three bytes, 58–60, are left for this Date2 value inside the
        /// record.
        /// </summary>
        [FieldOffset(  58)] private Date2 _dat;
        [FieldOffset(  61)] private BnoBuffer _bno;
        [FieldOffset(  63)] private DrfBuffer _drf;
        [FieldOffset(  69)] private IntrfBuffer _intrf;
        [FieldOffset(  73)] private SpoBuffer _spo;
        [FieldOffset(  79)] private StdupBuffer _stdup;
        [FieldOffset(  83)] private VrtBuffer _vrt;
        [FieldOffset(  86)] private QcrBuffer _qcr;
        [FieldOffset(  91)] private QorBuffer _qor;
        [FieldOffset(  96)] private QosBuffer _qos;
        [FieldOffset( 101)] private QdsBuffer _qds;
        [FieldOffset( 106)] private SirBuffer _sir;
        [FieldOffset( 116)] private Des1Buffer _des1;
        [FieldOffset( 146)] private Des2Buffer _des2;
        [FieldOffset( 176)] private BinBuffer _bin;
        [FieldOffset( 180)] private PgpBuffer _pgp;
        [FieldOffset( 182)] private BoxBuffer _box;
        [FieldOffset( 185)] private UomBuffer _uom;
        [FieldOffset( 189)] private PprBuffer _ppr;
        [FieldOffset( 191)] private NobBuffer _nob;
        [FieldOffset( 193)] private PinvBuffer _pinv;
        [FieldOffset( 199)] private JobBuffer _job;
        [FieldOffset( 209)] private byte _shp;
        [FieldOffset( 210)] private byte _exc;
        [FieldOffset( 211)] private byte _ctc;
        /// <summary>
        /// _ailn takes 212–213 and _cacno takes 214–217, directly after the three single bytes at
        /// 209–211.
        /// </summary>
        [FieldOffset( 212)] private ushort _ailn;
        [FieldOffset( 214)] private uint _cacno;
        [FieldOffset( 218)] private BuyrefBuffer _buyref;
        /// <summary>
        /// _mrn and _ntp fill 248–255, so the flag byte _fb4 falls at 256, just past the halfway
        /// point of the record.
        /// </summary>
        [FieldOffset( 248)] private uint _mrn;
        [FieldOffset( 252)] private uint _ntp;
        [FieldOffset( 256)] private byte _fb4;
        [FieldOffset( 257)] private IrefBuffer _iref;
        [FieldOffset( 263)] private DocrefBuffer _docref;
        [FieldOffset( 283)] private EcccBuffer _eccc;
        [FieldOffset( 285)] private CodisBuffer _codis;
        /// <summary>
        /// A lone byte at 287 sits between the two-byte _codis (285–286) and the three-byte _xcoo
        /// (288–290).
        /// </summary>
        [FieldOffset( 287)] private byte _xcodis3;
        [FieldOffset( 288)] private XcooBuffer _xcoo;
        [FieldOffset( 291)] private ComBuffer _com;
        [FieldOffset( 299)] private DtcBuffer _dtc;
        [FieldOffset( 302)] private MassBuffer _mass;
        [FieldOffset( 307)] private SupBuffer _sup;
        [FieldOffset( 312)] private uint _iid;
        [FieldOffset( 316)] private byte _notc;
        /// <summary>
        /// _notc and _fb5 take 316 and 317 between _iid (312–315) and _mrp (318–321).
        /// </summary>
        [FieldOffset( 317)] private byte _fb5;
        [FieldOffset( 318)] private MrpBuffer _mrp;
        [FieldOffset( 322)] private MraBuffer _mra;
        [FieldOffset( 328)] private byte _vatadj;
        [FieldOffset( 329)] private CrvBuffer _crv;
        [FieldOffset( 335)] private DrcvBuffer _drcv;
        /// <summary>
        /// The last field takes the remaining 171 bytes, from 341 up to the 512-byte size declared
        /// on the struct.
        /// </summary>
        [FieldOffset( 341)] private Sp1Buffer _sp1;

        /// <summary>
        /// Each buffer type reserves Size bytes but names only the first one. The span properties
        /// take a ref to FixedElementField and extend it by the same count, so a property's length
        /// must equal its buffer's Size, or the span would reach into the next field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)][UnsafeValueType] public struct BinBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 2)][UnsafeValueType] public struct BnoBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 3)][UnsafeValueType] public struct BoxBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 30)][UnsafeValueType] public struct BuyrefBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 2)][UnsafeValueType] public struct CodisBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 8)][UnsafeValueType] public struct ComBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct CosBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct CrvBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 30)][UnsafeValueType] public struct Des1Buffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 30)][UnsafeValueType] public struct Des2Buffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct DisBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 20)][UnsafeValueType] public struct DocrefBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 3)][UnsafeValueType] public struct DpcBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct DrcvBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct DrfBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 3)][UnsafeValueType] public struct DtcBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 2)][UnsafeValueType] public struct EcccBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 4)][UnsafeValueType] public struct ExrBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 4)][UnsafeValueType] public struct IntrfBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct IrefBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 10)][UnsafeValueType] public struct JobBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size =  5)][UnsafeValueType] public struct MassBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct MraBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 4)][UnsafeValueType] public struct MrpBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct NetBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 2)][UnsafeValueType] public struct NobBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 2)][UnsafeValueType] public struct PgpBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct PinvBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 2)][UnsafeValueType] public struct PprBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 5)][UnsafeValueType] public struct QcrBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 5)][UnsafeValueType] public struct QdsBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size =  5)][UnsafeValueType] public struct QorBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 5)][UnsafeValueType] public struct QosBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 10)][UnsafeValueType] public struct SirBuffer { public byte FixedElementField; }
        /// <summary>
        /// At 171 bytes this is the largest block, and it fills the tail of the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 171)][UnsafeValueType] public struct Sp1Buffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct SpoBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 4)][UnsafeValueType] public struct StdupBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 5)][UnsafeValueType] public struct SupBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 4)][UnsafeValueType] public struct UomBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 5)][UnsafeValueType] public struct UprBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 6)][UnsafeValueType] public struct VatBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 3)][UnsafeValueType] public struct VrtBuffer { public byte FixedElementField; }
        [StructLayout(LayoutKind.Sequential, Size = 3)][UnsafeValueType] public struct XcooBuffer { public byte FixedElementField; }

        /// <summary>
        /// Plain byte properties like this one read and write their field directly, with no range
        /// check. Any value from 0 to 255 is stored as given.
        /// </summary>
        public byte Per
        {
            get => _per;
            set => _per = value;
        }

        public byte Yr
        {
            get => _yr;
            set => _yr = value;
        }

        public byte Rtp
        {
            get => _rtp;
            set => _rtp = value;
        }

        public byte Typ
        {
            get => _typ;
            set => _typ = value;
        }

        public byte Ltyp
        {
            get => _ltyp;
            set => _ltyp = value;
        }

        /// <summary>
        /// Reads and writes the unaligned two bytes at offsets 5–6 in native byte order. For
        /// example, the bytes 0x34 at offset 5 and 0x12 at offset 6 give 0x1234 on a little-endian
        /// machine.
        /// </summary>
        public ushort Nac
        {
            get => _nac;
            set => _nac = value;
        }

        public byte Cln
        {
            get => _cln;
            set => _cln = value;
        }

        public ushort Ocac
        {
            get => _ocac;
            set => _ocac = value;
        }

        public byte Dep
        {
            get => _dep;
            set => _dep = value;
        }

        public byte Ccc
        {
            get => _ccc;
            set => _ccc = value;
        }

        public byte Sgc
        {
            get => _sgc;
            set => _sgc = value;
        }

        public byte Cgc
        {
            get => _cgc;
            set => _cgc = value;
        }

        public byte Osc
        {
            get => _osc;
            set => _osc = value;
        }

        public byte Ngc
        {
            get => _ngc;
            set => _ngc = value;
        }

        public byte Loc
        {
            get => _loc;
            set => _loc = value;
        }

        /// <summary>
        /// The mask chooses which bit of _fb1 this property reads and writes. The suffix after the
        /// underscore is that bit's index, so Fb1_0 uses 0b1, bit 0, and Fb1_5 uses 0b100000, bit
        /// 5.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 0b1);
            set => Bit.Set(ref _fb1, 0b1, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 0b10);
            set => Bit.Set(ref _fb1, 0b10, value);
        }

        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 0b100);
            set => Bit.Set(ref _fb1, 0b100, value);
        }

        public bool Fb1_3
        {
            get => Bit.IsSet(_fb1, 0b1000);
            set => Bit.Set(ref _fb1, 0b1000, value);
        }

        public bool Fb1_4
        {
            get => Bit.IsSet(_fb1, 0b10000);
            set => Bit.Set(ref _fb1, 0b10000, value);
        }

        /// <summary>
        /// Fb1_5 is the highest bit of _fb1 with a property. No accessor here reads or writes bits
        /// 6 or 7 of that byte.
        /// </summary>
        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 0b100000);
            set => Bit.Set(ref _fb1, 0b100000, value);
        }

        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 0b1);
            set => Bit.Set(ref _fb2, 0b1, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 0b10);
            set => Bit.Set(ref _fb2, 0b10, value);
        }

        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 0b100);
            set => Bit.Set(ref _fb2, 0b100, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 0b1000);
            set => Bit.Set(ref _fb2, 0b1000, value);
        }

        /// <summary>
        /// The _fb2 properties skip from bit 3 to bit 6. Bits 4 and 5, masks 0b10000 and 0b100000,
        /// have no accessor in this struct.
        /// </summary>
        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 0b1000000);
            set => Bit.Set(ref _fb2, 0b1000000, value);
        }

        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 0b10000000);
            set => Bit.Set(ref _fb2, 0b10000000, value);
        }

        /// <summary>
        /// All eight bits of _fb3 have properties, from Fb3_0 with mask 0b1 to Fb3_7 with mask
        /// 0b10000000.
        /// </summary>
        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 0b1);
            set => Bit.Set(ref _fb3, 0b1, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 0b10);
            set => Bit.Set(ref _fb3, 0b10, value);
        }

        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 0b100);
            set => Bit.Set(ref _fb3, 0b100, value);
        }

        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 0b1000);
            set => Bit.Set(ref _fb3, 0b1000, value);
        }

        public bool Fb3_4
        {
            get => Bit.IsSet(_fb3, 0b10000);
            set => Bit.Set(ref _fb3, 0b10000, value);
        }

        public bool Fb3_5
        {
            get => Bit.IsSet(_fb3, 0b100000);
            set => Bit.Set(ref _fb3, 0b100000, value);
        }

        public bool Fb3_6
        {
            get => Bit.IsSet(_fb3, 0b1000000);
            set => Bit.Set(ref _fb3, 0b1000000, value);
        }

        public bool Fb3_7
        {
            get => Bit.IsSet(_fb3, 0b10000000);
            set => Bit.Set(ref _fb3, 0b10000000, value);
        }

        /// <summary>
        /// Returns a 4-byte view over offsets 20–23 of this instance, not a copy. Writing exr[0]
        /// changes byte 20 of the record. If the struct has been copied, the view points into that
        /// copy.
        /// </summary>
        public Span<byte> Exr => MemoryMarshal.CreateSpan(ref _exr.FixedElementField, 4);

        public Span<byte> Upr => MemoryMarshal.CreateSpan(ref _upr.FixedElementField, 5);

        /// <summary>
        /// A 6-byte view over offsets 29–34. The length 6 must stay equal to NetBuffer's Size, or
        /// the view would spill into _vat at 35.
        /// </summary>
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net.FixedElementField, 6);

        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat.FixedElementField, 6);

        public byte Vcd
        {
            get => _vcd;
            set => _vcd = value;
        }

        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos.FixedElementField, 6);

        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis.FixedElementField, 6);

        public byte Dsc
        {
            get => _dsc;
            set => _dsc = value;
        }

        public Span<byte> Dpc => MemoryMarshal.CreateSpan(ref _dpc.FixedElementField, 3);

        /// <summary>
        /// The whole Date2 value is read from and written to offsets 58–60 at once; there is no
        /// per-byte view as with the blocks.
        /// </summary>
        public Date2 Dat
        {
            get => _dat;
            set => _dat = value;
        }

        public Span<byte> Bno => MemoryMarshal.CreateSpan(ref _bno.FixedElementField, 2);

        public Span<byte> Drf => MemoryMarshal.CreateSpan(ref _drf.FixedElementField, 6);

        public Span<byte> Intrf => MemoryMarshal.CreateSpan(ref _intrf.FixedElementField, 4);

        public Span<byte> Spo => MemoryMarshal.CreateSpan(ref _spo.FixedElementField, 6);

        public Span<byte> Stdup => MemoryMarshal.CreateSpan(ref _stdup.FixedElementField, 4);

        public Span<byte> Vrt => MemoryMarshal.CreateSpan(ref _vrt.FixedElementField, 3);

        public Span<byte> Qcr => MemoryMarshal.CreateSpan(ref _qcr.FixedElementField, 5);

        public Span<byte> Qor => MemoryMarshal.CreateSpan(ref _qor.FixedElementField, 5);

        public Span<byte> Qos => MemoryMarshal.CreateSpan(ref _qos.FixedElementField, 5);

        public Span<byte> Qds => MemoryMarshal.CreateSpan(ref _qds.FixedElementField, 5);

        public Span<byte> Sir => MemoryMarshal.CreateSpan(ref _sir.FixedElementField, 10);

        /// <summary>
        /// The two description blocks are each 30 bytes long and sit back to back, Des1 at 116–145
        /// and Des2 at 146–175.
        /// </summary>
        public Span<byte> Des1 => MemoryMarshal.CreateSpan(ref _des1.FixedElementField, 30);

        public Span<byte> Des2 => MemoryMarshal.CreateSpan(ref _des2.FixedElementField, 30);

        public Span<byte> Bin => MemoryMarshal.CreateSpan(ref _bin.FixedElementField, 4);

        public Span<byte> Pgp => MemoryMarshal.CreateSpan(ref _pgp.FixedElementField, 2);

        public Span<byte> Box => MemoryMarshal.CreateSpan(ref _box.FixedElementField, 3);

        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom.FixedElementField, 4);

        public Span<byte> Ppr => MemoryMarshal.CreateSpan(ref _ppr.FixedElementField, 2);

        public Span<byte> Nob => MemoryMarshal.CreateSpan(ref _nob.FixedElementField, 2);

        public Span<byte> Pinv => MemoryMarshal.CreateSpan(ref _pinv.FixedElementField, 6);

        public Span<byte> Job => MemoryMarshal.CreateSpan(ref _job.FixedElementField, 10);

        public byte Shp
        {
            get => _shp;
            set => _shp = value;
        }

        public byte Exc
        {
            get => _exc;
            set => _exc = value;
        }

        public byte Ctc
        {
            get => _ctc;
            set => _ctc = value;
        }

        /// <summary>
        /// Reads the two bytes at 212–213 as one native-order ushort.
        /// </summary>
        public ushort Ailn
        {
            get => _ailn;
            set => _ailn = value;
        }

        /// <summary>
        /// Reads the four bytes at 214–217 as one native-order uint. The field is unaligned, since
        /// 214 is not a multiple of 4, which explicit layout allows.
        /// </summary>
        public uint Cacno
        {
            get => _cacno;
            set => _cacno = value;
        }

        /// <summary>
        /// A 30-byte view over 218–247. Its length matches BuyrefBuffer's Size of 30, so the view
        /// ends just before _mrn at 248.
        /// </summary>
        public Span<byte> Buyref => MemoryMarshal.CreateSpan(ref _buyref.FixedElementField, 30);

        public uint Mrn
        {
            get => _mrn;
            set => _mrn = value;
        }

        /// <summary>
        /// Reads the four bytes at 252–255 as one native-order uint, the last integer before the
        /// flag byte _fb4.
        /// </summary>
        public uint Ntp {
            get => _ntp;
            set => _ntp = value;
        }

        /// <summary>
        /// The _fb4 properties cover bits 0 through 6. The suffix is the bit index, so Fb4_0 uses
        /// mask 0b1.
        /// </summary>
        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 0b1);
            set => Bit.Set(ref _fb4, 0b1, value);
        }

        public bool Fb4_1
        {
            get => Bit.IsSet(_fb4, 0b10);
            set => Bit.Set(ref _fb4, 0b10, value);
        }

        public bool Fb4_2
        {
            get => Bit.IsSet(_fb4, 0b100);
            set => Bit.Set(ref _fb4, 0b100, value);
        }

        public bool Fb4_3
        {
            get => Bit.IsSet(_fb4, 0b1000);
            set => Bit.Set(ref _fb4, 0b1000, value);
        }

        public bool Fb4_4
        {
            get => Bit.IsSet(_fb4, 0b10000);
            set => Bit.Set(ref _fb4, 0b10000, value);
        }

        public bool Fb4_5
        {
            get => Bit.IsSet(_fb4, 0b100000);
            set => Bit.Set(ref _fb4, 0b100000, value);
        }

        /// <summary>
        /// Fb4_6 is the top bit with a property. Bit 7, mask 0b10000000, has no accessor in this
        /// struct.
        /// </summary>
        public bool Fb4_6
        {
            get => Bit.IsSet(_fb4, 0b1000000);
            set => Bit.Set(ref _fb4, 0b1000000, value);
        }

        public Span<byte> Iref => MemoryMarshal.CreateSpan(ref _iref.FixedElementField, 6);

        /// <summary>
        /// A 20-byte view over 263–282, ending just before _eccc at 283.
        /// </summary>
        public Span<byte> Docref => MemoryMarshal.CreateSpan(ref _docref.FixedElementField, 20);

        public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref _eccc.FixedElementField, 2);

        public Span<byte> Codis => MemoryMarshal.CreateSpan(ref _codis.FixedElementField, 2);

        /// <summary>
        /// Exposes the single byte at 287 directly, not as a span, because it is a plain byte
        /// field.
        /// </summary>
        public byte Xcodis3
        {
            get => _xcodis3;
            set => _xcodis3 = value;
        }

        public Span<byte> Xcoo => MemoryMarshal.CreateSpan(ref _xcoo.FixedElementField, 3);

        public Span<byte> Com => MemoryMarshal.CreateSpan(ref _com.FixedElementField, 8);

        public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref _dtc.FixedElementField, 3);

        public Span<byte> Mass => MemoryMarshal.CreateSpan(ref _mass.FixedElementField, 5);

        public Span<byte> Sup => MemoryMarshal.CreateSpan(ref _sup.FixedElementField, 5);

        public uint Iid
        {
            get => _iid;
            set => _iid = value;
        }

        public byte Notc
        {
            get => _notc;
            set => _notc = value;
        }

        /// <summary>
        /// Every bit of _fb5 at offset 317 has a property, Fb5_0 through Fb5_7, with masks 0b1
        /// through 0b10000000.
        /// </summary>
        public bool Fb5_0
        {
            get => Bit.IsSet(_fb5, 0b1);
            set => Bit.Set(ref _fb5, 0b1, value);
        }

        public bool Fb5_1
        {
            get => Bit.IsSet(_fb5, 0b10);
            set => Bit.Set(ref _fb5, 0b10, value);
        }

        public bool Fb5_2
        {
            get => Bit.IsSet(_fb5, 0b100);
            set => Bit.Set(ref _fb5, 0b100, value);
        }

        public bool Fb5_3
        {
            get => Bit.IsSet(_fb5, 0b1000);
            set => Bit.Set(ref _fb5, 0b1000, value);
        }

        public bool Fb5_4
        {
            get => Bit.IsSet(_fb5, 0b10000);
            set => Bit.Set(ref _fb5, 0b10000, value);
        }

        public bool Fb5_5
        {
            get => Bit.IsSet(_fb5, 0b100000);
            set => Bit.Set(ref _fb5, 0b100000, value);
        }

        public bool Fb5_6
        {
            get => Bit.IsSet(_fb5, 0b1000000);
            set => Bit.Set(ref _fb5, 0b1000000, value);
        }

        public bool Fb5_7
        {
            get => Bit.IsSet(_fb5, 0b10000000);
            set => Bit.Set(ref _fb5, 0b10000000, value);
        }

        /// <summary>
        /// A 4-byte view over 318–321. It is followed by Mra, a 6-byte view over 322–327.
        /// </summary>
        public Span<byte> Mrp => MemoryMarshal.CreateSpan(ref _mrp.FixedElementField, 4);

        public Span<byte> Mra => MemoryMarshal.CreateSpan(ref _mra.FixedElementField, 6);

        public byte Vatadj
        {
            get => _vatadj;
            set => _vatadj = value;
        }

        public Span<byte> Crv => MemoryMarshal.CreateSpan(ref _crv.FixedElementField, 6);

        public Span<byte> Drcv => MemoryMarshal.CreateSpan(ref _drcv.FixedElementField, 6);

        /// <summary>
        /// A 171-byte view over 341–511, running to the end of the record. Its length must stay
        /// equal to Sp1Buffer's Size, since no field follows to catch an overrun within the 512
        /// bytes.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 171);
    }
}
