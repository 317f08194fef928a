/*
 * Maps a fixed 256-byte record onto named fields by giving every field an explicit byte offset.
 * Scalar fields are read and written through plain get/set properties. Fixed-width byte areas are
 * exposed as Span<byte> views that point straight into the struct's own storage, so writes through
 * them change the struct in place. Two single bytes are split into bool properties by passing
 * single-bit masks to the Bit helper. Offsets, buffer sizes and span lengths must stay consistent
 * with one another: the fields tile bytes 0 to 255 back to back, and any mismatch reads or
 * overwrites a neighbouring field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 256 pads the struct to exactly 256 bytes, and the last area, Sp2 at offset 217 with
    /// 39 bytes, ends exactly at 256. Adding a field therefore means taking bytes from an existing
    /// area or raising Size. Because the layout is explicit, source order has no effect on
    /// placement: Amt is declared before Typ and Vcd, yet it lies after them at offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    struct TXAC_NTR0
    {
        /// <summary>
        /// Each ...Buffer struct declares one byte, but Size pads it out, here to six bytes. This
        /// gives an inline fixed block without a fixed-size array. The property below reaches the
        /// whole block from its first byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct DrfBuffer
        {
            /// <summary>
            /// This is the only declared field. The padding bytes after it still belong to the
            /// struct, which is what lets the span cover all six bytes.
            /// </summary>
            public byte FixedElementField;
        }
        [FieldOffset(0)]
        private DrfBuffer _drf;
        /// <summary>
        /// CreateSpan builds a six-byte view from the first byte of _drf without copying and
        /// without checking the buffer's real size, so the 6 here must equal DrfBuffer's Size.
        /// Inside a struct property, this refers to the variable the property was called on, so
        /// writes go to that variable; called on a copy, the span points into the copy. The span is
        /// valid only while that variable exists.
        /// </summary>
        public Span<byte> Drf { get { return MemoryMarshal.CreateSpan<byte>(ref this._drf.FixedElementField, 6); } }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct AmtBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(8)]
        private AmtBuffer _amt;
        /// <summary>
        /// Amt covers bytes 8 to 12 and stops just before Dat at 13, so any length above 5 would
        /// run into Dat.
        /// </summary>
        public Span<byte> Amt { get { return MemoryMarshal.CreateSpan<byte>(ref this._amt.FixedElementField, 5); } }

        /// <summary>
        /// Typ and Vcd fill the two bytes between Drf, which covers 0 to 5, and Amt, which starts
        /// at 8.
        /// </summary>
        [FieldOffset(6)]
        private byte _typ;
        public byte Typ
        {
            get { return this._typ; }
            set { this._typ = value; }
        }

        [FieldOffset(7)]
        private byte _vcd;
        public byte Vcd
        {
            get { return this._vcd; }
            set { this._vcd = value; }
        }

        /// <summary>
        /// Only bytes 13 to 15 lie free before Acn at 16. Date2 must fit in three bytes, or it
        /// overlaps Acn.
        /// </summary>
        [FieldOffset(13)]
        private Date2 _dat;
        public Date2 Dat
        {
            get { return this._dat; }
            set { this._dat = value; }
        }

        /// <summary>
        /// If the struct is filled from raw record bytes, ushort and uint fields such as Acn are
        /// interpreted in the host's byte order.
        /// </summary>
        [FieldOffset(16)]
        private ushort _acn;
        public ushort Acn
        {
            get { return this._acn; }
            set { this._acn = value; }
        }

        [FieldOffset(18)]
        private byte _sgd;
        public byte Sgd
        {
            get { return this._sgd; }
            set { this._sgd = value; }
        }

        [FieldOffset(19)]
        private byte _csg;
        public byte Csg
        {
            get { return this._csg; }
            set { this._csg = value; }
        }

        [FieldOffset(20)]
        private byte _osd;
        public byte Osd
        {
            get { return this._osd; }
            set { this._osd = value; }
        }

        /// <summary>
        /// Sgd, Csg, Osd and Lno are single bytes at 18 to 21, filling the gap between Acn and Sp1.
        /// </summary>
        [FieldOffset(21)]
        private byte _lno;
        public byte Lno
        {
            get { return this._lno; }
            set { this._lno = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public unsafe struct Sp1Buffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Sp1 fills bytes 22 and 23 so that Csn starts at 24. It has no typed property and is
        /// reachable only as raw bytes.
        /// </summary>
        [FieldOffset(22)]
        private Sp1Buffer _sp1;
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan<byte>(ref this._sp1.FixedElementField, 2); } }

        [FieldOffset(24)]
        private ushort _csn;
        public ushort Csn
        {
            get { return this._csn; }
            set { this._csn = value; }

        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct VatBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Vat, Bno, Cos and Iref follow one another without gaps: 26 to 30, 31 to 32, 33 to 37 and
        /// 38 to 41.
        /// </summary>
        [FieldOffset(26)]
        private VatBuffer _vat;
        public Span<byte> Vat { get { return MemoryMarshal.CreateSpan<byte>(ref this._vat.FixedElementField, 5); } }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public unsafe struct BnoBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(31)]
        private BnoBuffer _bno;
        public Span<byte> Bno { get { return MemoryMarshal.CreateSpan<byte>(ref this._bno.FixedElementField, 2); } }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct CosBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(33)]
        private CosBuffer _cos;
        public Span<byte> Cos { get { return MemoryMarshal.CreateSpan<byte>(ref this._cos.FixedElementField, 5); } }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public unsafe struct IrefBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(38)]
        private IrefBuffer _iref;
        public Span<byte> Iref { get { return MemoryMarshal.CreateSpan<byte>(ref this._iref.FixedElementField, 4); } }

        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public unsafe struct DesBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Des covers the 20 bytes 42 to 61 and ends right before the flag byte at 62.
        /// </summary>
        [FieldOffset(42)]
        private DesBuffer _des;
        public Span<byte> Des { get { return MemoryMarshal.CreateSpan<byte>(ref this._des.FixedElementField, 20); } }

        /// <summary>
        /// The eight Flg_n properties share this one byte. Flg_n passes the mask 2 to the power n
        /// to Bit, so Flg_0 uses mask 1 and Flg_7 uses mask 128. The setters pass _flg by ref, so a
        /// change lands in the byte stored in this struct rather than in a copy.
        /// </summary>
        [FieldOffset(62)]
        private byte _flg;
        public bool Flg_0
        {
            get { return Bit.IsSet(this._flg, 1); }
            set { Bit.Set(ref this._flg, 1, value); }
        }
        public bool Flg_1
        {
            get { return Bit.IsSet(this._flg, 2); }
            set { Bit.Set(ref this._flg, 2, value); }
        }
        public bool Flg_2
        {
            get { return Bit.IsSet(this._flg, 4); }
            set { Bit.Set(ref this._flg, 4, value); }
        }
        public bool Flg_3
        {
            get { return Bit.IsSet(this._flg, 8); }
            set { Bit.Set(ref this._flg, 8, value); }
        }
        public bool Flg_4
        {
            get { return Bit.IsSet(this._flg, 16); }
            set { Bit.Set(ref this._flg, 16, value); }
        }
        public bool Flg_5
        {
            get { return Bit.IsSet(this._flg, 32); }
            set { Bit.Set(ref this._flg, 32, value); }
        }
        public bool Flg_6
        {
            get { return Bit.IsSet(this._flg, 64); }
            set { Bit.Set(ref this._flg, 64, value); }
        }
        public bool Flg_7
        {
            get { return Bit.IsSet(this._flg, 128); }
            set { Bit.Set(ref this._flg, 128, value); }
        }

        [FieldOffset(63)]
        private byte _dcd;
        public byte Dcd
        {
            get { return this._dcd; }
            set { this._dcd = value; }
        }

        /// <summary>
        /// Ntp4 takes bytes 64 to 67, directly after the single-byte Dcd at 63.
        /// </summary>
        [FieldOffset(64)]
        private uint _ntp4;
        public uint Ntp4
        {
            get { return this._ntp4; }
            set { this._ntp4 = value; }
        }

        [FieldOffset(68)]
        private byte _ccc;
        public byte Ccc
        {
            get { return this._ccc; }
            set { this._ccc = value; }
        }

        [FieldOffset(69)]
        private byte _per;
        public byte Per
        {
            get { return this._per; }
            set { this._per = value; }
        }

        /// <summary>
        /// Ccc, Per and Yrn are single bytes at 68, 69 and 70, followed by the five-byte Ecv at 71
        /// to 75.
        /// </summary>
        [FieldOffset(70)]
        private byte _yrn;
        public byte Yrn
        {
            get { return this._yrn; }
            set { this._yrn = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct EcvBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(71)]
        private EcvBuffer _ecv;
        public Span<byte> Ecv { get { return MemoryMarshal.CreateSpan<byte>(ref this._ecv.FixedElementField, 5); } }

        /// <summary>
        /// Notc sits alone at 76, between Ecv and the five-byte Cshv at 77 to 81.
        /// </summary>
        [FieldOffset(76)]
        private byte _notc;
        public byte Notc
        {
            get { return this._notc; }
            set { this._notc = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct CshvBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(77)]
        private CshvBuffer _cshv;
        public Span<byte> Cshv { get { return MemoryMarshal.CreateSpan<byte>(ref this._cshv.FixedElementField, 5); } }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        public unsafe struct Iref6Buffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(82)]
        private Iref6Buffer _iref6;
        public Span<byte> Iref6 { get { return MemoryMarshal.CreateSpan<byte>(ref this._iref6.FixedElementField, 6); } }

        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public unsafe struct Des2Buffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Des2 mirrors Des in width: 20 bytes, from 88 to 107.
        /// </summary>
        [FieldOffset(88)]
        private Des2Buffer _des2;
        public Span<byte> Des2 { get { return MemoryMarshal.CreateSpan<byte>(ref this._des2.FixedElementField, 20); } }

        /// <summary>
        /// Cacno and Tuid are consecutive four-byte values at 108 and 112, starting right after
        /// Des2 ends at 107.
        /// </summary>
        [FieldOffset(108)]
        private uint _cacno;
        public uint Cacno
        {
            get { return this._cacno; }
            set { this._cacno = value; }
        }

        [FieldOffset(112)]
        private uint _tuid;
        public uint Tuid
        {
            get { return this._tuid; }
            set { this._tuid = value; }
        }

        /// <summary>
        /// Only bytes 116 to 122 lie free before Opid at 123. Clock must fit in seven bytes, or it
        /// overlaps Opid.
        /// </summary>
        [FieldOffset(116)]
        private Clock _tclk;
        public Clock Tclk
        {
            get { return this._tclk; }
            set { this._tclk = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public unsafe struct OpidBuffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Opid spans the eight bytes 123 to 130, and Xrt follows at 131.
        /// </summary>
        [FieldOffset(123)]
        private OpidBuffer _opid;
        public Span<byte> Opid { get { return MemoryMarshal.CreateSpan<byte>(ref this._opid.FixedElementField, 8); } }

        [StructLayout(LayoutKind.Sequential, Size = 4)]
        public unsafe struct XrtBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(131)]
        private XrtBuffer _xrt;
        public Span<byte> Xrt { get { return MemoryMarshal.CreateSpan<byte>(ref this._xrt.FixedElementField, 4); } }

        [StructLayout(LayoutKind.Sequential, Size = 7)]
        public unsafe struct CurrBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(135)]
        private CurrBuffer _curr;
        /// <summary>
        /// Curr is seven bytes, 135 to 141. Changing its length shifts nothing else automatically,
        /// so Eccc at 142 would have to be moved by hand.
        /// </summary>
        public Span<byte> Curr { get { return MemoryMarshal.CreateSpan<byte>(ref this._curr.FixedElementField, 7); } }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public unsafe struct EcccBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(142)]
        private EcccBuffer _eccc;
        public Span<byte> Eccc { get { return MemoryMarshal.CreateSpan<byte>(ref this._eccc.FixedElementField, 2); } }

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        public unsafe struct ComBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(144)]
        private ComBuffer _com;
        public Span<byte> Com { get { return MemoryMarshal.CreateSpan<byte>(ref this._com.FixedElementField, 8); } }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct DtcBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(152)]
        private DtcBuffer _dtc;
        public Span<byte> Dtc { get { return MemoryMarshal.CreateSpan<byte>(ref this._dtc.FixedElementField, 3); } }

        [StructLayout(LayoutKind.Sequential, Size = 2)]
        public unsafe struct CodisBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(155)]
        private CodisBuffer _codis;
        public Span<byte> Codis { get { return MemoryMarshal.CreateSpan<byte>(ref this._codis.FixedElementField, 2); } }

        /// <summary>
        /// Xcodis3 is the single byte at 157, between Codis at 155 to 156 and Xcoo at 158 to 160.
        /// </summary>
        [FieldOffset(157)]
        private byte _xcodis3;
        public byte Xcodis3
        {
            get { return this._xcodis3; }
            set { this._xcodis3 = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct XcooBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(158)]
        private XcooBuffer _xcoo;
        public Span<byte> Xcoo { get { return MemoryMarshal.CreateSpan<byte>(ref this._xcoo.FixedElementField, 3); } }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct MassBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(161)]
        private MassBuffer _mass;
        public Span<byte> Mass { get { return MemoryMarshal.CreateSpan<byte>(ref this._mass.FixedElementField, 5); } }

        [StructLayout(LayoutKind.Sequential, Size = 5)]
        public unsafe struct SupBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(166)]
        private SupBuffer _sup;
        public Span<byte> Sup { get { return MemoryMarshal.CreateSpan<byte>(ref this._sup.FixedElementField, 5); } }

        [StructLayout(LayoutKind.Sequential, Size = 20)]
        public unsafe struct DocrefBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(171)]
        private DocrefBuffer _docref;
        /// <summary>
        /// Docref covers bytes 171 to 190, and the three-byte Vrt follows at 191.
        /// </summary>
        public Span<byte> Docref { get { return MemoryMarshal.CreateSpan<byte>(ref this._docref.FixedElementField, 20); } }

        [StructLayout(LayoutKind.Sequential, Size = 3)]
        public unsafe struct VrtBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(191)]
        private VrtBuffer _vrt;
        public Span<byte> Vrt { get { return MemoryMarshal.CreateSpan<byte>(ref this._vrt.FixedElementField, 3); } }

        /// <summary>
        /// Gna takes two bytes at 194 and Struid four bytes at 196. Together they end at 199, where
        /// the ten-byte Stkrf begins.
        /// </summary>
        [FieldOffset(194)]
        private ushort _gna;
        public ushort Gna
        {
            get { return this._gna; }
            set { this._gna = value; }
        }

        [FieldOffset(196)]
        private uint _struid;
        public uint Struid
        {
            get { return this._struid; }
            set { this._struid = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 10)]
        public unsafe struct StkrfBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(200)]
        private StkrfBuffer _stkrf;
        public Span<byte> Stkrf { get { return MemoryMarshal.CreateSpan<byte>(ref this._stkrf.FixedElementField, 10); } }

        [FieldOffset(210)]
        private byte _strttp;
        public byte Strttp
        {
            get { return this._strttp; }
            set { this._strttp = value; }
        }

        /// <summary>
        /// Iid covers bytes 211 to 214, squeezed between the one-byte Strttp at 210 and Fb2 at 215.
        /// </summary>
        [FieldOffset(211)]
        private uint _iid;
        public uint Iid
        {
            get { return this._iid; }
            set { this._iid = value; }
        }

        /// <summary>
        /// Only the masks 1, 2, 4 and 8 have properties. No property here reads or writes the upper
        /// four bits of _fb2.
        /// </summary>
        [FieldOffset(215)]
        private byte _fb2;
        public bool Fb2_0
        {
            get { return Bit.IsSet(this._fb2, 1); }
            set { Bit.Set(ref this._fb2, 1, value); }
        }
        public bool Fb2_1
        {
            get { return Bit.IsSet(this._fb2, 2); }
            set { Bit.Set(ref this._fb2, 2, value); }
        }
        public bool Fb2_2
        {
            get { return Bit.IsSet(this._fb2, 4); }
            set { Bit.Set(ref this._fb2, 4, value); }
        }
        public bool Fb2_3
        {
            get { return Bit.IsSet(this._fb2, 8); }
            set { Bit.Set(ref this._fb2, 8, value); }
        }

        /// <summary>
        /// Vatadj at 216 is the last typed field before Sp2.
        /// </summary>
        [FieldOffset(216)]
        private byte _vatadj;
        public byte Vatadj
        {
            get { return this._vatadj; }
            set { this._vatadj = value; }
        }

        [StructLayout(LayoutKind.Sequential, Size = 39)]
        public unsafe struct Sp2Buffer
        {
            public byte FixedElementField;
        }
        /// <summary>
        /// Sp2 takes the remaining bytes 217 to 255. A new field placed here needs Sp2Buffer's
        /// Size, the span length below and the new offset all changed together, so the total stays
        /// 256.
        /// </summary>
        [FieldOffset(217)]
        private Sp2Buffer _sp2;
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan<byte>(ref this._sp2.FixedElementField, 39); } }
    }
}
