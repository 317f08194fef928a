using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Fixed 128-byte pay-run formula record. Each formula code is a raw byte span of fixed width.
    /// The widths vary (4, 5, 6 or 7 bytes), so each offset is the previous offset plus the
    /// previous width. For example, Tax at 6 with width 6 gives Sld at 12.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAP_PAR1
    {
        [FieldOffset(00)]
        ushort _RYNO;
        [FieldOffset(02)]
        byte _RPNO;
        /// <summary>
        /// Date2 takes 3 bytes, so the Tax field can begin at offset 6.
        /// </summary>
        [FieldOffset(03)]
        Date2 _RPDTE;
        /// <summary>
        /// The codes from here to 125 are contiguous. Widening any one of them shifts every later
        /// offset and breaks the 128-byte total.
        /// </summary>
        [FieldOffset(06)]
        unsafe fixed byte _TAX[6]; /* Tax ratio multiplier code */
        [FieldOffset(12)]
        unsafe fixed byte _SLD[5]; /* SLD formula */
        [FieldOffset(17)]
        unsafe fixed byte _C1ANIC[5]; /* Formula for calc autoOUC w and wout MRs means */
        [FieldOffset(22)]
        unsafe fixed byte _EENIC[6]; /* Get EE nic formula item 48 subparagraph 11 */
        [FieldOffset(28)]
        unsafe fixed byte _ERNIC[6]; /* Get er nic formula item 48 subparagraph 12 */
        [FieldOffset(34)]
        unsafe fixed byte _SSP[5]; /* Get paid stat pay amt formula item 48 subpara 14 */
        [FieldOffset(39)]
        unsafe fixed byte _SSPR[5]; /* Get paid stat pay amt ratio format item 48 subpara 15 */
        [FieldOffset(44)]
        unsafe fixed byte _SMP[5]; /* Get sick pay amt formula in item 48 subpara 17 */
        [FieldOffset(49)]
        unsafe fixed byte _SMPR[5]; /* Get sick pay amt pay rate format item 48 subpara 18 */
        /// <summary>
        /// The cost-rate codes (Smpc, Sppc, Sapc, Shppc, Spbpc) are 4 bytes wide, one byte narrower
        /// than the matching amount and rate codes.
        /// </summary>
        [FieldOffset(54)]
        unsafe fixed byte _SMPC[4]; /* Get sick pay amt cost rate format item 48 subpara 18 */
        [FieldOffset(58)]
        unsafe fixed byte _SPP[5]; /* Get pension pay amt formula item 48 subpara 20 */
        [FieldOffset(63)]
        unsafe fixed byte _SPPR[5]; /* Get pension pay amt pay rate format item 48 subpara 21 */
        [FieldOffset(68)]
        unsafe fixed byte _SPPC[4]; /* Get pension pay amt cost rate format item 48 subpara 20 */
        [FieldOffset(72)]
        unsafe fixed byte _SAP[5]; /* Get ann pay amt formula item 48 subpara 23 */
        [FieldOffset(77)]
        unsafe fixed byte _SAPR[5]; /* Get bank pay amt pay rate format item 48 subpara 24 */
        [FieldOffset(82)]
        unsafe fixed byte _SAPC[4]; /* Get bank pay amt cost rate format item 48 subpara 24 */
        [FieldOffset(86)]
        unsafe fixed byte _SHPP[5]; /* Get HOL pay amt formula item 48 subpara 26 */
        [FieldOffset(91)]
        unsafe fixed byte _SHPPR[5]; /* Get HOL pay ratio formula item 48 subpara 27 */
        [FieldOffset(96)]
        unsafe fixed byte _SHPPC[4]; /* Get HOL pay cost formula item 48 subpara 27 */
        [FieldOffset(100)]
        unsafe fixed byte _ERNIA[5]; /* Get er nic fringes formula item 48 subpara 29 */
        /// <summary>
        /// Seven bytes wide, the widest code in the record. Spbp therefore starts at 112, not 110.
        /// </summary>
        [FieldOffset(105)]
        unsafe fixed byte _ALPAY[7]; /* Al Pay calc code item 48 subpara 30 */
        [FieldOffset(112)]
        unsafe fixed byte _SPBP[5]; /* Get bonus amt formula in item 48 subpara 32 */
        [FieldOffset(117)]
        unsafe fixed byte _SPBPR[5]; /* Get bonus amt pay rate format in item 48 subpara 33 */
        [FieldOffset(122)]
        unsafe fixed byte _SPBPC[4]; /* Get bonus amt cost rate format in item 48 subpara 33 */
        /// <summary>
        /// The two-byte filler ends the record at exactly 128 (126 + 2).
        /// </summary>
        [FieldOffset(126)]
        unsafe fixed byte _SP1[2]; /* Filler */

        public ushort Ryno { get => _RYNO; set => _RYNO = value;} /*   0 PAYROLL YEAR NO*/
        public byte Rpno { get => _RPNO; set => _RPNO = value;} /*   2 PAY RUN NO*/
        public Date2 Rpdte { get => _RPDTE; set => _RPDTE = value;} /*   3 PAY DATE */
        /// <summary>
        /// Each span covers exactly its field's width. Writing past the span's length throws,
        /// rather than spilling into the next field. Writes go to this struct's storage, or to a
        /// copy if the struct was copied.
        /// </summary>
        public Span<byte> Tax { get { unsafe { return MemoryMarshal.CreateSpan(ref _TAX[0], 6); } } } /*   6 Tax ratio multiplier code */
        public Span<byte> Sld { get { unsafe { return MemoryMarshal.CreateSpan(ref _SLD[0], 5); } } } /*  12 SLD formula */
        public Span<byte> C1anic { get { unsafe { return MemoryMarshal.CreateSpan(ref _C1ANIC[0], 5); } } } /*  17 Formula for calc autoOUC w and wout MRs means */
        public Span<byte> Eenic { get { unsafe { return MemoryMarshal.CreateSpan(ref _EENIC[0], 6); } } } /*  22 Get EE nic formula item 48 subparagraph 11 */
        public Span<byte> Ernic { get { unsafe { return MemoryMarshal.CreateSpan(ref _ERNIC[0], 6); } } } /*  28 Get er nic formula item 48 subparagraph 12 */
        public Span<byte> Ssp { get { unsafe { return MemoryMarshal.CreateSpan(ref _SSP[0], 5); } } } /*  34 Get paid stat pay amt formula item 48 subpara 14 */
        public Span<byte> Sspr { get { unsafe { return MemoryMarshal.CreateSpan(ref _SSPR[0], 5); } } } /*  39 Get paid stat pay amt ratio format item 48 subpara 15 */
        public Span<byte> Smp { get { unsafe { return MemoryMarshal.CreateSpan(ref _SMP[0], 5); } } } /*  44 Get sick pay amt formula in item 48 subpara 17 */
        public Span<byte> Smpr { get { unsafe { return MemoryMarshal.CreateSpan(ref _SMPR[0], 5); } } } /*  49 Get sick pay amt pay rate format item 48 subpara 18 */
        public Span<byte> Smpc { get { unsafe { return MemoryMarshal.CreateSpan(ref _SMPC[0], 4); } } } /*  54 Get sick pay amt cost rate format item 48 subpara 18 */
        public Span<byte> Spp { get { unsafe { return MemoryMarshal.CreateSpan(ref _SPP[0], 5); } } } /*  58 Get pension pay amt formula item 48 subpara 20 */
        public Span<byte> Sppr { get { unsafe { return MemoryMarshal.CreateSpan(ref _SPPR[0], 5); } } } /*  63 Get pension pay amt pay rate format item 48 subpara 21 */
        public Span<byte> Sppc { get { unsafe { return MemoryMarshal.CreateSpan(ref _SPPC[0], 4); } } } /*  68 Get pension pay amt cost rate format item 48 subpara 20 */
        public Span<byte> Sap { get { unsafe { return MemoryMarshal.CreateSpan(ref _SAP[0], 5); } } } /*  72 Get ann pay amt formula item 48 subpara 23 */
        public Span<byte> Sapr { get { unsafe { return MemoryMarshal.CreateSpan(ref _SAPR[0], 5); } } } /*  77 Get bank pay amt pay rate format item 48 subpara 24 */
        public Span<byte> Sapc { get { unsafe { return MemoryMarshal.CreateSpan(ref _SAPC[0], 4); } } } /*  82 Get bank pay amt cost rate format item 48 subpara 24 */
        public Span<byte> Shpp { get { unsafe { return MemoryMarshal.CreateSpan(ref _SHPP[0], 5); } } } /*  86 Get HOL pay amt formula item 48 subpara 26 */
        public Span<byte> Shppr { get { unsafe { return MemoryMarshal.CreateSpan(ref _SHPPR[0], 5); } } } /*  91 Get HOL pay ratio formula item 48 subpara 27 */
        public Span<byte> Shppc { get { unsafe { return MemoryMarshal.CreateSpan(ref _SHPPC[0], 4); } } } /*  96 Get HOL pay cost formula item 48 subpara 27 */
        public Span<byte> Ernia { get { unsafe { return MemoryMarshal.CreateSpan(ref _ERNIA[0], 5); } } } /* 100 Get er nic fringes formula item 48 subpara 29 */
        public Span<byte> Alpay { get { unsafe { return MemoryMarshal.CreateSpan(ref _ALPAY[0], 7); } } } /* 105 Al Pay calc code item 48 subpara 30 */
        public Span<byte> Spbp { get { unsafe { return MemoryMarshal.CreateSpan(ref _SPBP[0], 5); } } } /* 112 Get bonus amt formula in item 48 subpara 32 */
        public Span<byte> Spbpr { get { unsafe { return MemoryMarshal.CreateSpan(ref _SPBPR[0], 5); } } } /* 117 Get bonus amt pay rate format in item 48 subpara 33 */
        public Span<byte> Spbpc { get { unsafe { return MemoryMarshal.CreateSpan(ref _SPBPC[0], 4); } } } /* 122 Get bonus amt cost rate format in item 48 subpara 33 */
        public Span<byte> Sp1 { get { unsafe { return MemoryMarshal.CreateSpan(ref _SP1[0], 2); } } } /* 126 Filler */
    }
}
