/*
 * Maps one fixed 512-byte record onto named byte ranges so callers can read and write each range
 * in place, without copying or parsing. Each private field sits at an explicit offset, and a
 * public property exposes it as a `Span<byte>` over that storage, or as a `Date2` or `bool` value.
 * The ranges run end to end with no overlap from offset 0 to 512. Three `Date2` fields each start
 * a block of eight 5-byte ranges, and a long run of 5-byte ranges follows them. There is no logic
 * beyond the offsets, so the offsets are the contract any code reading or writing this record
 * relies on.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
#pragma warning disable

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// `LayoutKind.Explicit` lets the runtime put each field only where its `FieldOffset` says,
    /// with no automatic packing. The fields reach exactly to byte 512, which matches `Size`, with
    /// `_sp3` filling the last 48 bytes. Explicit layout also allows fields to overlap without any
    /// error, so moving or resizing one field means recomputing every offset after it by hand.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_NOM1
    {
        /// <summary>
        /// Each fixed buffer's offset is the previous offset plus the previous length. For example,
        /// `_rat` takes bytes 0–6, so `_odt` starts at 7.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _rat[7];
        /// <summary>
        /// `CreateSpan` returns a span over the struct's own bytes, not a copy, so writes through
        /// it change this record. Because a struct getter works on the variable it is called on,
        /// calling it on a copy, such as a value returned from a method, changes only that copy.
        /// The length passed here must equal the buffer length, or the span would reach into the
        /// next field.
        /// </summary>
        public Span<byte> Rat { get { return MemoryMarshal.CreateSpan(ref _rat[0], 7); } }

        /// <summary>
        /// This and the next seven fields are 5-byte ranges at offsets 7, 12, 17 and so on up to
        /// 42, which is 8 × 5 = 40 bytes ending at 47. The same eight suffixes repeat, prefixed
        /// with `P1`, `P2` and `P3`, after each `Date2` field below.
        /// </summary>
        [FieldOffset(7)]
        private fixed byte _odt[5];
        public Span<byte> Odt { get { return MemoryMarshal.CreateSpan(ref _odt[0], 5); } }

        [FieldOffset(12)]
        private fixed byte _oct[5];
        public Span<byte> Oct { get { return MemoryMarshal.CreateSpan(ref _oct[0], 5); } }

        [FieldOffset(17)]
        private fixed byte _odv[5];
        public Span<byte> Odv { get { return MemoryMarshal.CreateSpan(ref _odv[0], 5); } }

        [FieldOffset(22)]
        private fixed byte _ocv[5];
        public Span<byte> Ocv { get { return MemoryMarshal.CreateSpan(ref _ocv[0], 5); } }

        [FieldOffset(27)]
        private fixed byte _idt[5];
        public Span<byte> Idt { get { return MemoryMarshal.CreateSpan(ref _idt[0], 5); } }

        [FieldOffset(32)]
        private fixed byte _ict[5];
        public Span<byte> Ict { get { return MemoryMarshal.CreateSpan(ref _ict[0], 5); } }

        [FieldOffset(37)]
        private fixed byte _idv[5];
        public Span<byte> Idv { get { return MemoryMarshal.CreateSpan(ref _idv[0], 5); } }

        [FieldOffset(42)]
        private fixed byte _icv[5];
        public Span<byte> Icv { get { return MemoryMarshal.CreateSpan(ref _icv[0], 5); } }

        /// <summary>
        /// `_sp1` covers bytes 47–50 so that the flag byte lands at 51.
        /// </summary>
        [FieldOffset(47)]
        private fixed byte _sp1[4];
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 4); } }

        /// <summary>
        /// A single byte at offset 51; it is shared by anything that reads or writes flags in this
        /// record.
        /// </summary>
        [FieldOffset(51)]
        private byte _flg;
        /// <summary>
        /// Both the getter and the setter go through the `Bit` helper with the mask argument `1L`.
        /// The setter passes `_flg` by ref, so the write lands in this struct's byte rather than in
        /// a copy.
        /// </summary>
        public bool Flg_0 { get { return Bit.IsSet(_flg, 1L); } set { Bit.Set(ref _flg, 1L, value); } }

        /// <summary>
        /// The next field starts at 55, so the layout leaves three bytes for `Date2` here. A
        /// `Date2` that needed more space would overlap `_p1odt`.
        /// </summary>
        [FieldOffset(52)]
        private Date2 _dt1;
        /// <summary>
        /// Unlike the span properties, this getter returns the `Date2` by value, so changing the
        /// returned value does not change the record until it is assigned back through the setter.
        /// </summary>
        public Date2 Dt1 { get { return _dt1; } set { _dt1 = value; } }

        /// <summary>
        /// The `P1` block repeats the eight suffixes from offsets 7–46 as 5-byte ranges from 55 to
        /// 94, which is 55 + 40 = 95, where `_dt2` begins.
        /// </summary>
        [FieldOffset(55)]
        private fixed byte _p1odt[5];
        public Span<byte> P1odt { get { return MemoryMarshal.CreateSpan(ref _p1odt[0], 5); } }

        [FieldOffset(60)]
        private fixed byte _p1oct[5];
        public Span<byte> P1oct { get { return MemoryMarshal.CreateSpan(ref _p1oct[0], 5); } }

        [FieldOffset(65)]
        private fixed byte _p1odv[5];
        public Span<byte> P1odv { get { return MemoryMarshal.CreateSpan(ref _p1odv[0], 5); } }

        [FieldOffset(70)]
        private fixed byte _p1ocv[5];
        public Span<byte> P1ocv { get { return MemoryMarshal.CreateSpan(ref _p1ocv[0], 5); } }

        [FieldOffset(75)]
        private fixed byte _p1idt[5];
        public Span<byte> P1idt { get { return MemoryMarshal.CreateSpan(ref _p1idt[0], 5); } }

        [FieldOffset(80)]
        private fixed byte _p1ict[5];
        public Span<byte> P1ict { get { return MemoryMarshal.CreateSpan(ref _p1ict[0], 5); } }

        [FieldOffset(85)]
        private fixed byte _p1idv[5];
        public Span<byte> P1idv { get { return MemoryMarshal.CreateSpan(ref _p1idv[0], 5); } }

        [FieldOffset(90)]
        private fixed byte _p1icv[5];
        public Span<byte> P1icv { get { return MemoryMarshal.CreateSpan(ref _p1icv[0], 5); } }

        /// <summary>
        /// `_dt2` occupies 95–97, the same three-byte slot as `_dt1`, with the next range starting
        /// at 98.
        /// </summary>
        [FieldOffset(95)]
        private Date2 _dt2;
        public Date2 Dt2 { get { return _dt2; } set { _dt2 = value; } }

        /// <summary>
        /// The `P2` block runs from 98 to 137 (98 + 40 = 138), the same shape as the `P1` block.
        /// </summary>
        [FieldOffset(98)]
        private fixed byte _p2odt[5];
        public Span<byte> P2odt { get { return MemoryMarshal.CreateSpan(ref _p2odt[0], 5); } }

        [FieldOffset(103)]
        private fixed byte _p2oct[5];
        public Span<byte> P2oct { get { return MemoryMarshal.CreateSpan(ref _p2oct[0], 5); } }

        [FieldOffset(108)]
        private fixed byte _p2odv[5];
        public Span<byte> P2odv { get { return MemoryMarshal.CreateSpan(ref _p2odv[0], 5); } }

        [FieldOffset(113)]
        private fixed byte _p2ocv[5];
        public Span<byte> P2ocv { get { return MemoryMarshal.CreateSpan(ref _p2ocv[0], 5); } }

        [FieldOffset(118)]
        private fixed byte _p2idt[5];
        public Span<byte> P2idt { get { return MemoryMarshal.CreateSpan(ref _p2idt[0], 5); } }

        [FieldOffset(123)]
        private fixed byte _p2ict[5];
        public Span<byte> P2ict { get { return MemoryMarshal.CreateSpan(ref _p2ict[0], 5); } }

        [FieldOffset(128)]
        private fixed byte _p2idv[5];
        public Span<byte> P2idv { get { return MemoryMarshal.CreateSpan(ref _p2idv[0], 5); } }

        [FieldOffset(133)]
        private fixed byte _p2icv[5];
        public Span<byte> P2icv { get { return MemoryMarshal.CreateSpan(ref _p2icv[0], 5); } }

        /// <summary>
        /// `_dt3` occupies 138–140 and opens the third block in the same way.
        /// </summary>
        [FieldOffset(138)]
        private Date2 _dt3;
        public Date2 Dt3 { get { return _dt3; } set { _dt3 = value; } }

        /// <summary>
        /// The `P3` block runs from 141 to 180 (141 + 40 = 181).
        /// </summary>
        [FieldOffset(141)]
        private fixed byte _p3odt[5];
        public Span<byte> P3odt { get { return MemoryMarshal.CreateSpan(ref _p3odt[0], 5); } }

        [FieldOffset(146)]
        private fixed byte _p3oct[5];
        public Span<byte> P3oct { get { return MemoryMarshal.CreateSpan(ref _p3oct[0], 5); } }

        [FieldOffset(151)]
        private fixed byte _p3odv[5];
        public Span<byte> P3odv { get { return MemoryMarshal.CreateSpan(ref _p3odv[0], 5); } }

        [FieldOffset(156)]
        private fixed byte _p3ocv[5];
        public Span<byte> P3ocv { get { return MemoryMarshal.CreateSpan(ref _p3ocv[0], 5); } }

        [FieldOffset(161)]
        private fixed byte _p3idt[5];
        public Span<byte> P3idt { get { return MemoryMarshal.CreateSpan(ref _p3idt[0], 5); } }

        [FieldOffset(166)]
        private fixed byte _p3ict[5];
        public Span<byte> P3ict { get { return MemoryMarshal.CreateSpan(ref _p3ict[0], 5); } }

        [FieldOffset(171)]
        private fixed byte _p3idv[5];
        public Span<byte> P3idv { get { return MemoryMarshal.CreateSpan(ref _p3idv[0], 5); } }

        [FieldOffset(176)]
        private fixed byte _p3icv[5];
        public Span<byte> P3icv { get { return MemoryMarshal.CreateSpan(ref _p3icv[0], 5); } }

        /// <summary>
        /// `_sp2` covers the three bytes 181–183 so that the following run of 5-byte ranges starts
        /// at 184.
        /// </summary>
        [FieldOffset(181)]
        private fixed byte _sp2[3];
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 3); } }

        /// <summary>
        /// From 184 to 463 there are 56 consecutive 5-byte ranges (280 bytes). They form groups of
        /// four, with suffixes `ec`, `e1`, `e2` and `e3` first on the `t` names and then on the `v`
        /// names.
        /// </summary>
        [FieldOffset(184)]
        private fixed byte _idtec[5];
        public Span<byte> Idtec { get { return MemoryMarshal.CreateSpan(ref _idtec[0], 5); } }

        [FieldOffset(189)]
        private fixed byte _ictec[5];
        public Span<byte> Ictec { get { return MemoryMarshal.CreateSpan(ref _ictec[0], 5); } }

        [FieldOffset(194)]
        private fixed byte _odtec[5];
        public Span<byte> Odtec { get { return MemoryMarshal.CreateSpan(ref _odtec[0], 5); } }

        [FieldOffset(199)]
        private fixed byte _octec[5];
        public Span<byte> Octec { get { return MemoryMarshal.CreateSpan(ref _octec[0], 5); } }

        [FieldOffset(204)]
        private fixed byte _idte1[5];
        public Span<byte> Idte1 { get { return MemoryMarshal.CreateSpan(ref _idte1[0], 5); } }

        [FieldOffset(209)]
        private fixed byte _icte1[5];
        public Span<byte> Icte1 { get { return MemoryMarshal.CreateSpan(ref _icte1[0], 5); } }

        [FieldOffset(214)]
        private fixed byte _odte1[5];
        public Span<byte> Odte1 { get { return MemoryMarshal.CreateSpan(ref _odte1[0], 5); } }

        [FieldOffset(219)]
        private fixed byte _octe1[5];
        public Span<byte> Octe1 { get { return MemoryMarshal.CreateSpan(ref _octe1[0], 5); } }

        [FieldOffset(224)]
        private fixed byte _idte2[5];
        public Span<byte> Idte2 { get { return MemoryMarshal.CreateSpan(ref _idte2[0], 5); } }

        [FieldOffset(229)]
        private fixed byte _icte2[5];
        public Span<byte> Icte2 { get { return MemoryMarshal.CreateSpan(ref _icte2[0], 5); } }

        [FieldOffset(234)]
        private fixed byte _odte2[5];
        public Span<byte> Odte2 { get { return MemoryMarshal.CreateSpan(ref _odte2[0], 5); } }

        [FieldOffset(239)]
        private fixed byte _octe2[5];
        public Span<byte> Octe2 { get { return MemoryMarshal.CreateSpan(ref _octe2[0], 5); } }

        [FieldOffset(244)]
        private fixed byte _idte3[5];
        public Span<byte> Idte3 { get { return MemoryMarshal.CreateSpan(ref _idte3[0], 5); } }

        [FieldOffset(249)]
        private fixed byte _icte3[5];
        public Span<byte> Icte3 { get { return MemoryMarshal.CreateSpan(ref _icte3[0], 5); } }

        [FieldOffset(254)]
        private fixed byte _odte3[5];
        public Span<byte> Odte3 { get { return MemoryMarshal.CreateSpan(ref _odte3[0], 5); } }

        [FieldOffset(259)]
        private fixed byte _octe3[5];
        public Span<byte> Octe3 { get { return MemoryMarshal.CreateSpan(ref _octe3[0], 5); } }

        /// <summary>
        /// The `v`-named groups start here at 264, sixteen ranges after 184 (184 + 16 × 5 = 264).
        /// </summary>
        [FieldOffset(264)]
        private fixed byte _idvec[5];
        public Span<byte> Idvec { get { return MemoryMarshal.CreateSpan(ref _idvec[0], 5); } }

        [FieldOffset(269)]
        private fixed byte _icvec[5];
        public Span<byte> Icvec { get { return MemoryMarshal.CreateSpan(ref _icvec[0], 5); } }

        [FieldOffset(274)]
        private fixed byte _odvec[5];
        public Span<byte> Odvec { get { return MemoryMarshal.CreateSpan(ref _odvec[0], 5); } }

        [FieldOffset(279)]
        private fixed byte _ocvec[5];
        public Span<byte> Ocvec { get { return MemoryMarshal.CreateSpan(ref _ocvec[0], 5); } }

        [FieldOffset(284)]
        private fixed byte _idve1[5];
        public Span<byte> Idve1 { get { return MemoryMarshal.CreateSpan(ref _idve1[0], 5); } }

        [FieldOffset(289)]
        private fixed byte _icve1[5];
        public Span<byte> Icve1 { get { return MemoryMarshal.CreateSpan(ref _icve1[0], 5); } }

        [FieldOffset(294)]
        private fixed byte _odve1[5];
        public Span<byte> Odve1 { get { return MemoryMarshal.CreateSpan(ref _odve1[0], 5); } }

        [FieldOffset(299)]
        private fixed byte _ocve1[5];
        public Span<byte> Ocve1 { get { return MemoryMarshal.CreateSpan(ref _ocve1[0], 5); } }

        [FieldOffset(304)]
        private fixed byte _idve2[5];
        public Span<byte> Idve2 { get { return MemoryMarshal.CreateSpan(ref _idve2[0], 5); } }

        [FieldOffset(309)]
        private fixed byte _icve2[5];
        public Span<byte> Icve2 { get { return MemoryMarshal.CreateSpan(ref _icve2[0], 5); } }

        [FieldOffset(314)]
        private fixed byte _odve2[5];
        public Span<byte> Odve2 { get { return MemoryMarshal.CreateSpan(ref _odve2[0], 5); } }

        [FieldOffset(319)]
        private fixed byte _ocve2[5];
        public Span<byte> Ocve2 { get { return MemoryMarshal.CreateSpan(ref _ocve2[0], 5); } }

        [FieldOffset(324)]
        private fixed byte _idve3[5];
        public Span<byte> Idve3 { get { return MemoryMarshal.CreateSpan(ref _idve3[0], 5); } }

        [FieldOffset(329)]
        private fixed byte _icve3[5];
        public Span<byte> Icve3 { get { return MemoryMarshal.CreateSpan(ref _icve3[0], 5); } }

        [FieldOffset(334)]
        private fixed byte _odve3[5];
        public Span<byte> Odve3 { get { return MemoryMarshal.CreateSpan(ref _odve3[0], 5); } }

        [FieldOffset(339)]
        private fixed byte _ocve3[5];
        public Span<byte> Ocve3 { get { return MemoryMarshal.CreateSpan(ref _ocve3[0], 5); } }

        /// <summary>
        /// The `nu` group holds only the `od`/`oc` pairs, eight ranges from 344 to 383.
        /// </summary>
        [FieldOffset(344)]
        private fixed byte _odnuc[5];
        public Span<byte> Odnuc { get { return MemoryMarshal.CreateSpan(ref _odnuc[0], 5); } }

        [FieldOffset(349)]
        private fixed byte _ocnuc[5];
        public Span<byte> Ocnuc { get { return MemoryMarshal.CreateSpan(ref _ocnuc[0], 5); } }

        [FieldOffset(354)]
        private fixed byte _odnu1[5];
        public Span<byte> Odnu1 { get { return MemoryMarshal.CreateSpan(ref _odnu1[0], 5); } }

        [FieldOffset(359)]
        private fixed byte _ocnu1[5];
        public Span<byte> Ocnu1 { get { return MemoryMarshal.CreateSpan(ref _ocnu1[0], 5); } }

        [FieldOffset(364)]
        private fixed byte _odnu2[5];
        public Span<byte> Odnu2 { get { return MemoryMarshal.CreateSpan(ref _odnu2[0], 5); } }

        [FieldOffset(369)]
        private fixed byte _ocnu2[5];
        public Span<byte> Ocnu2 { get { return MemoryMarshal.CreateSpan(ref _ocnu2[0], 5); } }

        [FieldOffset(374)]
        private fixed byte _odnu3[5];
        public Span<byte> Odnu3 { get { return MemoryMarshal.CreateSpan(ref _odnu3[0], 5); } }

        [FieldOffset(379)]
        private fixed byte _ocnu3[5];
        public Span<byte> Ocnu3 { get { return MemoryMarshal.CreateSpan(ref _ocnu3[0], 5); } }

        /// <summary>
        /// The `rc` groups put the `v` pair before the `t` pair in each group of four. There are
        /// four such groups, `rc`, `rc1`, `rc2` and `rc3`, from 384 to 463.
        /// </summary>
        [FieldOffset(384)]
        private fixed byte _idvrc[5];
        public Span<byte> Idvrc { get { return MemoryMarshal.CreateSpan(ref _idvrc[0], 5); } }

        [FieldOffset(389)]
        private fixed byte _icvrc[5];
        public Span<byte> Icvrc { get { return MemoryMarshal.CreateSpan(ref _icvrc[0], 5); } }

        [FieldOffset(394)]
        private fixed byte _idtrc[5];
        public Span<byte> Idtrc { get { return MemoryMarshal.CreateSpan(ref _idtrc[0], 5); } }

        [FieldOffset(399)]
        private fixed byte _ictrc[5];
        public Span<byte> Ictrc { get { return MemoryMarshal.CreateSpan(ref _ictrc[0], 5); } }

        [FieldOffset(404)]
        private fixed byte _idvrc1[5];
        public Span<byte> Idvrc1 { get { return MemoryMarshal.CreateSpan(ref _idvrc1[0], 5); } }

        [FieldOffset(409)]
        private fixed byte _icvrc1[5];
        public Span<byte> Icvrc1 { get { return MemoryMarshal.CreateSpan(ref _icvrc1[0], 5); } }

        [FieldOffset(414)]
        private fixed byte _idtrc1[5];
        public Span<byte> Idtrc1 { get { return MemoryMarshal.CreateSpan(ref _idtrc1[0], 5); } }

        [FieldOffset(419)]
        private fixed byte _ictrc1[5];
        public Span<byte> Ictrc1 { get { return MemoryMarshal.CreateSpan(ref _ictrc1[0], 5); } }

        [FieldOffset(424)]
        private fixed byte _idvrc2[5];
        public Span<byte> Idvrc2 { get { return MemoryMarshal.CreateSpan(ref _idvrc2[0], 5); } }

        [FieldOffset(429)]
        private fixed byte _icvrc2[5];
        public Span<byte> Icvrc2 { get { return MemoryMarshal.CreateSpan(ref _icvrc2[0], 5); } }

        [FieldOffset(434)]
        private fixed byte _idtrc2[5];
        public Span<byte> Idtrc2 { get { return MemoryMarshal.CreateSpan(ref _idtrc2[0], 5); } }

        [FieldOffset(439)]
        private fixed byte _ictrc2[5];
        public Span<byte> Ictrc2 { get { return MemoryMarshal.CreateSpan(ref _ictrc2[0], 5); } }

        [FieldOffset(444)]
        private fixed byte _idvrc3[5];
        public Span<byte> Idvrc3 { get { return MemoryMarshal.CreateSpan(ref _idvrc3[0], 5); } }

        [FieldOffset(449)]
        private fixed byte _icvrc3[5];
        public Span<byte> Icvrc3 { get { return MemoryMarshal.CreateSpan(ref _icvrc3[0], 5); } }

        [FieldOffset(454)]
        private fixed byte _idtrc3[5];
        public Span<byte> Idtrc3 { get { return MemoryMarshal.CreateSpan(ref _idtrc3[0], 5); } }

        [FieldOffset(459)]
        private fixed byte _ictrc3[5];
        public Span<byte> Ictrc3 { get { return MemoryMarshal.CreateSpan(ref _ictrc3[0], 5); } }

        /// <summary>
        /// `_sp3` takes the remaining 48 bytes, 464–511, so that the last field ends exactly at the
        /// declared `Size` of 512.
        /// </summary>
        [FieldOffset(464)]
        private fixed byte _sp3[48];
        /// <summary>
        /// Like every span accessor here, this exposes the struct's own memory. Clearing or writing
        /// it changes bytes 464–511 of this record directly.
        /// </summary>
        public Span<byte> Sp3 { get { return MemoryMarshal.CreateSpan(ref _sp3[0], 48); } }
    }
}
