/*
 * Maps one fixed 256-byte record onto a value type so that its bytes can be read and written field
 * by field. Each private field sits at an explicit offset, and together the fields cover bytes 0
 * through 255 exactly once, with no gap and no overlap. Single bytes and integers are exposed as
 * get/set properties. The five flag bytes _fb1 to _fb5 are exposed as one bool property per bit,
 * through Bit.IsSet and Bit.Set. Each multi-byte run is exposed as a Span<byte> over the struct's
 * own storage, and a nested buffer type whose Size equals the run length reserves that run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout with Size = 256 fixes the record length, so a 256-byte block viewed as this
    /// struct lines every field up with its bytes. Offsets are written by hand. Changing one
    /// field's width or offset moves nothing else, so every later offset must be recomputed to keep
    /// the tiling intact.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_GLO0
    {
        /// <summary>
        /// Offsets are contiguous, and each field starts where the previous one ends. For example,
        /// _nac at 5 fills bytes 5–6, so _sir starts at 7, and its 10 bytes end at 16, leaving 17
        /// for _exr.
        /// </summary>
        [FieldOffset(0)] private byte _perno;
        [FieldOffset(1)] private byte _yerno;
        [FieldOffset(2)] private byte _fb2;
        [FieldOffset(3)] private byte _rtp;
        [FieldOffset(4)] private byte _ttp;
        /// <summary>
        /// This ushort sits at odd offset 5, so it is unaligned, and its two bytes are read in the
        /// host's byte order rather than in an order fixed by the record.
        /// </summary>
        [FieldOffset(5)] private ushort _nac;
        [FieldOffset(7)] private SirBuffer _sir;
        [FieldOffset(17)] private ExrBuffer _exr;
        [FieldOffset(21)] private byte _dps;
        [FieldOffset(22)] private QosBuffer _qos;
        [FieldOffset(27)] private DisBuffer _dis;
        [FieldOffset(33)] private byte _dsc;
        /// <summary>
        /// The uint spans bytes 34–37, and its offset is not a multiple of 4. Like the other
        /// integers, its value follows the host's byte order.
        /// </summary>
        [FieldOffset(34)] private uint _iid;
        [FieldOffset(38)] private QorBuffer _qor;
        [FieldOffset(43)] private QdsBuffer _qds;
        [FieldOffset(48)] private byte _cln;
        [FieldOffset(49)] private byte _ccc;
        [FieldOffset(50)] private byte _fb4;
        [FieldOffset(51)] private byte _dep;
        [FieldOffset(52)] private byte _sgc;
        [FieldOffset(53)] private byte _cgc;
        [FieldOffset(54)] private byte _osc;
        [FieldOffset(55)] private byte _ngc;
        /// <summary>
        /// Bytes 51 to 55 are single-byte fields following _fb4. The run of short buffers begins
        /// here at 56 and continues through _vat, which ends at byte 76.
        /// </summary>
        [FieldOffset(56)] private BnoBuffer _bno;
        [FieldOffset(58)] private XpgpBuffer _xpgp;
        [FieldOffset(60)] private BoxBuffer _box;
        [FieldOffset(63)] private UprBuffer _upr;
        [FieldOffset(67)] private NetBuffer _net;
        [FieldOffset(72)] private VatBuffer _vat;
        [FieldOffset(77)] private byte _vcd;
        [FieldOffset(78)] private byte _fb1;
        /// <summary>
        /// Fills bytes 79–80, straight after the flag byte _fb1 at 78.
        /// </summary>
        [FieldOffset(79)] private ushort _cac;
        [FieldOffset(81)] private CosBuffer _cos;
        [FieldOffset(86)] private UomBuffer _uom;
        /// <summary>
        /// One of the two widest runs, 30 bytes from 90 to 119, so _dpc must start at 120.
        /// </summary>
        [FieldOffset(90)] private DesBuffer _des;
        [FieldOffset(120)] private DpcBuffer _dpc;
        [FieldOffset(123)] private byte _sp1;
        [FieldOffset(124)] private PerBuffer _per;
        [FieldOffset(126)] private NobBuffer _nob;
        /// <summary>
        /// _ptr fills 128–129 and _ptr4 fills 136–139. _brf fills the six bytes between them
        /// exactly.
        /// </summary>
        [FieldOffset(128)] private ushort _ptr;
        [FieldOffset(130)] private BrfBuffer _brf;
        [FieldOffset(136)] private uint _ptr4;
        [FieldOffset(140)] private QpBuffer _qp;
        [FieldOffset(145)] private StdupBuffer _stdup;
        [FieldOffset(149)] private QcBuffer _qc;
        /// <summary>
        /// Covers 154–165, the longest run apart from the two 30-byte ones.
        /// </summary>
        [FieldOffset(154)] private Sp2Buffer _sp2;
        [FieldOffset(166)] private byte _fb3;
        [FieldOffset(167)] private VrtBuffer _vrt;
        [FieldOffset(170)] private byte _fb5;
        [FieldOffset(171)] private Sp3Buffer _sp3;
        [FieldOffset(175)] private CogsBuffer _cogs;
        [FieldOffset(180)] private uint _cusac;
        [FieldOffset(184)] private CodisBuffer _codis;
        [FieldOffset(186)] private byte _xcodis3;
        /// <summary>
        /// Covers 187–216. Its 30 bytes mean _sp4 starts at 217.
        /// </summary>
        [FieldOffset(187)] private BuyrefBuffer _buyref;
        [FieldOffset(217)] private Sp4Buffer _sp4;
        [FieldOffset(223)] private DrcvBuffer _drcv;
        [FieldOffset(228)] private byte _notc;
        [FieldOffset(229)] private MassBuffer _mass;
        [FieldOffset(234)] private SupBuffer _sup;
        [FieldOffset(239)] private EcccBuffer _eccc;
        [FieldOffset(241)] private byte _xmot;
        [FieldOffset(242)] private XcooBuffer _xcoo;
        [FieldOffset(245)] private ComBuffer _com;
        /// <summary>
        /// Three bytes from 253 end at 255, the last byte allowed by Size = 256. Any field added
        /// after it needs a larger Size in the StructLayout attribute.
        /// </summary>
        [FieldOffset(253)] private DtcBuffer _dtc;

        public byte Perno { get => _perno; set => _perno = value; }
        public byte Yerno { get => _yerno; set => _yerno = value; }

        /// <summary>
        /// Bit n of _fb2 is addressed with mask 1 &lt;&lt; n, so Fb2_0 passes 1 and Fb2_7 passes
        /// 128. All eight bits of _fb2 have a property.
        /// </summary>
        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1L); // 1-st
            // _fb2 is passed by ref so that Bit.Set works on this instance's own byte. On a struct
            // copy, the change lands in the copy only.
            set => Bit.Set(ref _fb2, 1L, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 2L); // 2-nd
            set => Bit.Set(ref _fb2, 2L, value);
        }

        /// <summary>
        /// Mask 4 is 1 &lt;&lt; 2, matching the suffix. Bits 3 to 7 below follow the same doubling,
        /// 8, 16, 32, 64 and 128.
        /// </summary>
        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 4L);
            set => Bit.Set(ref _fb2, 4L, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 8L);
            set => Bit.Set(ref _fb2, 8L, value);
        }

        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 16L);
            set => Bit.Set(ref _fb2, 16L, value);
        }

        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 32L);
            set => Bit.Set(ref _fb2, 32L, value);
        }

        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 64L);
            set => Bit.Set(ref _fb2, 64L, value);
        }

        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 128L);
            set => Bit.Set(ref _fb2, 128L, value);
        }

        public byte Rtp { get => _rtp; set => _rtp = value; }
        public byte Ttp { get => _ttp; set => _ttp = value; }
        public ushort Nac { get => _nac; set => _nac = value; }
        /// <summary>
        /// CreateSpan starts from a ref to the first byte of _sir and covers 10 bytes, bytes 7–16
        /// of this instance. Writes through the span change the struct in place. The length must
        /// equal SirBuffer's Size, because 11 would reach into _exr.
        /// </summary>
        public Span<byte> Sir => MemoryMarshal.CreateSpan(ref _sir.FixedElementField, 10);
        /// <summary>
        /// Four bytes, 17–20. The span is valid only while the instance it was taken from is alive.
        /// </summary>
        public Span<byte> Exr => MemoryMarshal.CreateSpan(ref _exr.FixedElementField, 4);
        public byte Dps { get => _dps; set => _dps = value; }
        /// <summary>
        /// Covers 22–26. The other 5-byte Q runs, Qor, Qds, Qp and Qc, sit at 38, 43, 140 and 149.
        /// </summary>
        public Span<byte> Qos => MemoryMarshal.CreateSpan(ref _qos.FixedElementField, 5);
        /// <summary>
        /// Covers 27–32, which is why _dsc sits at 33.
        /// </summary>
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis.FixedElementField, 6);
        public byte Dsc { get => _dsc; set => _dsc = value; }
        public uint Iid { get => _iid; set => _iid = value; }
        public Span<byte> Qor => MemoryMarshal.CreateSpan(ref _qor.FixedElementField, 5);
        public Span<byte> Qds => MemoryMarshal.CreateSpan(ref _qds.FixedElementField, 5);
        public byte Cln { get => _cln; set => _cln = value; }
        public byte Ccc { get => _ccc; set => _ccc = value; }

        /// <summary>
        /// Only bits 0–4 of _fb4 have properties, masks 1, 2, 4, 8 and 16. Bits 5–7 (32, 64, 128)
        /// are reachable only by writing _fb4 directly.
        /// </summary>
        public bool Fb4_0
        {
            get => Bit.IsSet(_fb4, 1L); // 1-st
            set => Bit.Set(ref _fb4, 1L, value);
        }

        public bool Fb4_1
        {
            get => Bit.IsSet(_fb4, 2L); // 2-nd
            set => Bit.Set(ref _fb4, 2L, value);
        }

        public bool Fb4_2
        {
            get => Bit.IsSet(_fb4, 4L);
            set => Bit.Set(ref _fb4, 4L, value);
        }

        public bool Fb4_3
        {
            get => Bit.IsSet(_fb4, 8L);
            set => Bit.Set(ref _fb4, 8L, value);
        }

        /// <summary>
        /// Mask 16 is 1 &lt;&lt; 4, the highest bit of _fb4 exposed here.
        /// </summary>
        public bool Fb4_4
        {
            get => Bit.IsSet(_fb4, 16L);
            set => Bit.Set(ref _fb4, 16L, value);
        }

        public byte Dep { get => _dep; set => _dep = value; }
        public byte Sgc { get => _sgc; set => _sgc = value; }
        public byte Cgc { get => _cgc; set => _cgc = value; }
        public byte Osc { get => _osc; set => _osc = value; }
        public byte Ngc { get => _ngc; set => _ngc = value; }
        /// <summary>
        /// Two-byte runs such as Bno, Xpgp, Per, Nob, Codis and Eccc are spans rather than ushort
        /// properties. Callers therefore get raw bytes in record order, with no host byte-order
        /// conversion.
        /// </summary>
        public Span<byte> Bno => MemoryMarshal.CreateSpan(ref _bno.FixedElementField, 2);
        public Span<byte> Xpgp => MemoryMarshal.CreateSpan(ref _xpgp.FixedElementField, 2);
        public Span<byte> Box => MemoryMarshal.CreateSpan(ref _box.FixedElementField, 3);
        public Span<byte> Upr => MemoryMarshal.CreateSpan(ref _upr.FixedElementField, 4);
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net.FixedElementField, 5);
        /// <summary>
        /// Covers 72–76. The next field, _vcd, is the single byte at 77.
        /// </summary>
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat.FixedElementField, 5);
        public byte Vcd { get => _vcd; set => _vcd = value; }

        /// <summary>
        /// _fb1 has properties only for bits 0, 1, 2, 5 and 7. Bits 3, 4 and 6 (masks 8, 16, 64)
        /// have no accessor here.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1L); // 1-st
            set => Bit.Set(ref _fb1, 1L, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 2L); // 2-nd
            set => Bit.Set(ref _fb1, 2L, value);
        }

        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 4L);
            set => Bit.Set(ref _fb1, 4L, value);
        }

        /// <summary>
        /// Mask 32 is 1 &lt;&lt; 5, matching the suffix, even though bits 3 and 4 are skipped.
        /// </summary>
        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 32L);
            set => Bit.Set(ref _fb1, 32L, value);
        }

        /// <summary>
        /// Mask 128 is the top bit of the byte, 1 &lt;&lt; 7.
        /// </summary>
        public bool Fb1_7
        {
            get => Bit.IsSet(_fb1, 128L); // 8dt
            set => Bit.Set(ref _fb1, 128L, value);
        }

        public ushort Cac { get => _cac; set => _cac = value; }
        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos.FixedElementField, 5);
        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom.FixedElementField, 4);
        /// <summary>
        /// Thirty bytes, 90–119, over DesBuffer. The length passed here and DesBuffer's Size must
        /// stay equal.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.FixedElementField, 30);
        public Span<byte> Dpc => MemoryMarshal.CreateSpan(ref _dpc.FixedElementField, 3);
        /// <summary>
        /// The single byte at 123, between the end of _dpc at 122 and _per at 124.
        /// </summary>
        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per.FixedElementField, 2);
        public Span<byte> Nob => MemoryMarshal.CreateSpan(ref _nob.FixedElementField, 2);
        /// <summary>
        /// A plain ushort at 128–129, read in host byte order like _nac and _cac.
        /// </summary>
        public ushort Ptr { get => _ptr; set => _ptr = value; }
        /// <summary>
        /// Six bytes at 130–135, filling exactly the gap before _ptr4 at 136.
        /// </summary>
        public Span<byte> Brf => MemoryMarshal.CreateSpan(ref _brf.FixedElementField, 6);
        public uint Ptr4 { get => _ptr4; set => _ptr4 = value; }
        public Span<byte> Qp => MemoryMarshal.CreateSpan(ref _qp.FixedElementField, 5);
        public Span<byte> Stdup => MemoryMarshal.CreateSpan(ref _stdup.FixedElementField, 4);
        public Span<byte> Qc => MemoryMarshal.CreateSpan(ref _qc.FixedElementField, 5);
        /// <summary>
        /// Twelve bytes, 154–165. The flag byte _fb3 follows at 166.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 12);

        /// <summary>
        /// Every bit of _fb3 is exposed, from mask 1 for Fb3_0 up to mask 128 for Fb3_7.
        /// </summary>
        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 1L); // 1-st
            set => Bit.Set(ref _fb3, 1L, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 2L); // 2-nd
            set => Bit.Set(ref _fb3, 2L, value);
        }

        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 4L);
            set => Bit.Set(ref _fb3, 4L, value);
        }

        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 8L);
            set => Bit.Set(ref _fb3, 8L, value);
        }

        public bool Fb3_4
        {
            get => Bit.IsSet(_fb3, 16L);
            set => Bit.Set(ref _fb3, 16L, value);
        }

        public bool Fb3_5
        {
            get => Bit.IsSet(_fb3, 32L);
            set => Bit.Set(ref _fb3, 32L, value);
        }

        public bool Fb3_6
        {
            get => Bit.IsSet(_fb3, 64L);
            set => Bit.Set(ref _fb3, 64L, value);
        }

        public bool Fb3_7
        {
            get => Bit.IsSet(_fb3, 128L);
            set => Bit.Set(ref _fb3, 128L, value);
        }

        /// <summary>
        /// Three bytes, 167–169, lying between the flag bytes _fb3 and _fb5.
        /// </summary>
        public Span<byte> Vrt => MemoryMarshal.CreateSpan(ref _vrt.FixedElementField, 3);

        /// <summary>
        /// _fb5 exposes bits 0–5 only, masks 1 to 32. Bits 6 and 7 have no property.
        /// </summary>
        public bool Fb5_0
        {
            get => Bit.IsSet(_fb5, 1L); // 1-st
            set => Bit.Set(ref _fb5, 1L, value);
        }

        public bool Fb5_1
        {
            get => Bit.IsSet(_fb5, 2L); // 2-nd
            set => Bit.Set(ref _fb5, 2L, value);
        }

        public bool Fb5_2
        {
            get => Bit.IsSet(_fb5, 4L);
            set => Bit.Set(ref _fb5, 4L, value);
        }

        public bool Fb5_3
        {
            get => Bit.IsSet(_fb5, 8L);
            set => Bit.Set(ref _fb5, 8L, value);
        }

        public bool Fb5_4
        {
            get => Bit.IsSet(_fb5, 16L);
            set => Bit.Set(ref _fb5, 16L, value);
        }

        /// <summary>
        /// Mask 32 is 1 &lt;&lt; 5, the highest bit of _fb5 exposed here.
        /// </summary>
        public bool Fb5_5
        {
            get => Bit.IsSet(_fb5, 32L);
            set => Bit.Set(ref _fb5, 32L, value);
        }

        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3.FixedElementField, 4);
        public Span<byte> Cogs => MemoryMarshal.CreateSpan(ref _cogs.FixedElementField, 5);
        /// <summary>
        /// A uint at 180–183, following the five-byte _cogs at 175–179.
        /// </summary>
        public uint Cusac { get => _cusac; set => _cusac = value; }
        public Span<byte> Codis => MemoryMarshal.CreateSpan(ref _codis.FixedElementField, 2);
        /// <summary>
        /// The single byte at 186, directly after the two Codis bytes at 184–185.
        /// </summary>
        public byte Xcodis3 { get => _xcodis3; set => _xcodis3 = value; }
        /// <summary>
        /// Thirty bytes, 187–216, the same width as Des.
        /// </summary>
        public Span<byte> Buyref => MemoryMarshal.CreateSpan(ref _buyref.FixedElementField, 30);
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4.FixedElementField, 6);
        public Span<byte> Drcv => MemoryMarshal.CreateSpan(ref _drcv.FixedElementField, 5);
        public byte Notc { get => _notc; set => _notc = value; }
        /// <summary>
        /// Five bytes at 229–233, just after the single byte _notc at 228.
        /// </summary>
        public Span<byte> Mass => MemoryMarshal.CreateSpan(ref _mass.FixedElementField, 5);
        public Span<byte> Sup => MemoryMarshal.CreateSpan(ref _sup.FixedElementField, 5);
        public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref _eccc.FixedElementField, 2);
        public byte Xmot { get => _xmot; set => _xmot = value; }
        public Span<byte> Xcoo => MemoryMarshal.CreateSpan(ref _xcoo.FixedElementField, 3);
        /// <summary>
        /// Eight bytes, 245–252, the only 8-byte run in the record.
        /// </summary>
        public Span<byte> Com => MemoryMarshal.CreateSpan(ref _com.FixedElementField, 8);
        /// <summary>
        /// Three bytes, 253–255, so this span ends on the record's last byte.
        /// </summary>
        public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref _dtc.FixedElementField, 3);

        #region Nested type: BnoBuffer

        /// <summary>
        /// Sequential layout with Size = 2 pads this one-field struct to two bytes. Only the first
        /// byte is named, and the second is reached only through the span built from
        /// FixedElementField.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Size = 2), UnsafeValueType]
        public struct BnoBuffer
        {
            /// <summary>
            /// This field is the ref anchor that CreateSpan starts from. Removing or reordering it
            /// breaks the span over this run.
            /// </summary>
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: BoxBuffer

        [StructLayoutAttribute(LayoutKind.Sequential, Size = 3), UnsafeValueType]
        public struct BoxBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: BrfBuffer

        /// <summary>
        /// Size 6 must match both the length Brf passes to CreateSpan and the gap from offset 130
        /// to 136.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Size = 6), UnsafeValueType]
        public struct BrfBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: BuyrefBuffer

        /// <summary>
        /// Size 30 matches the Buyref span length and the distance from 187 to _sp4 at 217.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Size = 30), UnsafeValueType]
        public struct BuyrefBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: CodisBuffer

        [StructLayoutAttribute(LayoutKind.Sequential, Size = 2), UnsafeValueType]
        public struct CodisBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: CogsBuffer

        [StructLayoutAttribute(LayoutKind.Sequential, Size = 5), UnsafeValueType]
        public struct CogsBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: ComBuffer

        [StructLayoutAttribute(LayoutKind.Sequential, Size = 8), UnsafeValueType]
        public struct ComBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: CosBuffer

        [StructLayoutAttribute(LayoutKind.Sequential, Size = 5), UnsafeValueType]
        public struct CosBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: DesBuffer

        /// <summary>
        /// Size 30 matches the Des span and the distance from 90 to _dpc at 120.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Size = 30), UnsafeValueType]
        public struct DesBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: DisBuffer

        /// <summary>
        /// Size 6 reserves 27–32. A smaller Size would let _dsc at 33 fall inside the Dis span.
        /// </summary>
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct DisBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: DpcBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct DpcBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: DrcvBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct DrcvBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: DtcBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct DtcBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: EcccBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct EcccBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: ExrBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct ExrBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: MassBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct MassBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: NetBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct NetBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: NobBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct NobBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: PerBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct PerBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: QcBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct QcBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: QdsBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct QdsBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: QorBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct QorBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: QosBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct QosBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: QpBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct QpBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: SirBuffer

        /// <summary>
        /// Size 10 reserves bytes 7–16 for Sir, the widest run before Des.
        /// </summary>
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public struct SirBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: Sp2Buffer

        /// <summary>
        /// Size 12 matches the Sp2 span and the distance from 154 to _fb3 at 166.
        /// </summary>
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 12)]
        public struct Sp2Buffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: Sp3Buffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct Sp3Buffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: Sp4Buffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public struct Sp4Buffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: StdupBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct StdupBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: SupBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct SupBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: UomBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct UomBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: UprBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public struct UprBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: VatBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public struct VatBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: VrtBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct VrtBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: XcooBuffer

        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public struct XcooBuffer
        {
            public byte FixedElementField;
        }

        #endregion

        #region Nested type: XpgpBuffer

        /// <summary>
        /// Size 2 reserves 58–59. Box starts right after, at 60.
        /// </summary>
        [UnsafeValueType]
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public struct XpgpBuffer
        {
            public byte FixedElementField;
        }

        #endregion
    }
}
