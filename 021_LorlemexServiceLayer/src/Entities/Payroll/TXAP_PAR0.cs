/*
 * Maps one fixed 128-byte payroll parameter record onto explicit byte offsets. The record holds
 * single-byte codes, two-byte character fields, Date2 dates, a byte of bit flags, four ushort
 * values and filler areas. Scalar and date properties read and write the fields directly. Byte
 * areas come back as spans over the record's own storage. The _FB1 and _FLAG bytes are exposed one
 * bit per bool property through the Bit helpers.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// The offsets run without gaps from 0 to 127. For example, _SP3 starts at 64 and is 64 bytes
    /// long, so it ends exactly at the declared size of 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAP_PAR0
    {
        [FieldOffset(00)]
        unsafe fixed byte _CPER[2];
        [FieldOffset(02)]
        byte _PAYSP;
        [FieldOffset(03)]
        byte _CHEQP;
        [FieldOffset(04)]
        byte _CRTRP;
        [FieldOffset(05)]
        byte _YREND;
        [FieldOffset(06)]
        byte _CHEQS;
        [FieldOffset(07)]
        byte _CRTRF;
        [FieldOffset(08)]
        byte _NETPY;
        [FieldOffset(09)]
        byte _GROSS;
        [FieldOffset(10)]
        unsafe fixed byte _TAXYR[2];
        /// <summary>
        /// Each Date2 is given three bytes: the four dates sit at 12, 15, 18 and 21, and the next
        /// field starts at 24. Any change to Date2's size would overlap its neighbours.
        /// </summary>
        [FieldOffset(12)]
        Date2 _PEDTE;
        [FieldOffset(15)]
        Date2 _PREVP;
        [FieldOffset(18)]
        Date2 _PREVE;
        [FieldOffset(21)]
        Date2 _PMTDATE;
        /// <summary>
        /// Filler spans bytes 24 to 41, so _NEGPY lands at offset 42.
        /// </summary>
        [FieldOffset(24)]
        unsafe fixed byte _SP1[18];
        [FieldOffset(42)]
        byte _NEGPY;
        [FieldOffset(43)]
        byte _PAYST;
        [FieldOffset(44)]
        unsafe fixed byte _HOLYS[2];
        [FieldOffset(46)]
        Date2 _PAYDT;
        [FieldOffset(49)]
        byte _CHQFM;
        [FieldOffset(50)]
        byte _FB1;
        [FieldOffset(51)]
        byte _FLAG;
        [FieldOffset(52)]
        unsafe fixed byte _NPVAR[2];
        [FieldOffset(54)]
        unsafe fixed byte _SP2[2];
        /// <summary>
        /// The four ushorts sit at even offsets 56, 58, 60 and 62, directly after the two-byte _SP2
        /// filler.
        /// </summary>
        [FieldOffset(56)]
        ushort _NIEA;
        [FieldOffset(58)]
        ushort _PAYCA;
        [FieldOffset(60)]
        ushort _BANKA;
        [FieldOffset(62)]
        ushort _PNILA;
        [FieldOffset(64)]
        unsafe fixed byte _SP3[64];

        /// <summary>
        /// Like every span property here, this returns a view of the struct's bytes rather than a
        /// copy. Writes through it change the record itself and only last while the struct variable
        /// does.
        /// </summary>
        public Span<byte> Cper { get { unsafe { return MemoryMarshal.CreateSpan(ref _CPER[0], 2); } } }   /* 0 */ 
        public byte Paysp { get => _PAYSP; set => _PAYSP = value; } /*  2 */
        public byte Cheqp { get => _CHEQP; set => _CHEQP = value; } /*  3 */
        public byte Crtrp { get => _CRTRP; set => _CRTRP = value; } /*  4 */
        public byte Yrend { get => _YREND; set => _YREND = value; } /*  5 */ /* (A)NNUAL OR (M)TD OR (Q)TD OR (S)EMI-ANNUAL */
        public byte Cheqs { get => _CHEQS; set => _CHEQS = value; } /*  6 */
        public byte Crtrf { get => _CRTRF; set => _CRTRF = value; } /*  7 */
        public byte Netpy { get => _NETPY; set => _NETPY = value; } /*  8 */
        public byte Gross { get => _GROSS; set => _GROSS = value; } /*  9 */
        public Span<byte> Taxyr { get { unsafe { return MemoryMarshal.CreateSpan(ref _TAXYR[0], 2); } } } /*  10 */ /* CENTURY OF TAX YEAR 1A=21ST HERE */
        public Date2 Pedte { get => _PEDTE; set => _PEDTE = value; } /*  12 */
        public Date2 Prevp { get => _PREVP; set => _PREVP = value; } /*  15 */
        public Date2 Preve { get => _PREVE; set => _PREVE = value; } /*  18 */
        public Date2 Pmtdate { get => _PMTDATE; set => _PMTDATE = value; } /*  21 */
        public Span<byte> Sp1 { get { unsafe { return MemoryMarshal.CreateSpan(ref _SP1[0], 18); } } }   /* 24 */
        public byte Negpy { get => _NEGPY; set => _NEGPY = value; } /*  42 */ /* YEAR TO USE FOR PAYPERIOD TABLE PROCESSING NUMERIC =TAX YEAR */
        public byte Payst { get => _PAYST; set => _PAYST = value; } /*  43 */
        public Span<byte> Holys { get { unsafe { return MemoryMarshal.CreateSpan(ref _HOLYS[0], 2); } } }   /* 44 */
        public Date2 Paydt { get => _PAYDT; set => _PAYDT = value; } /*  46 */
        public byte Chqfm { get => _CHQFM; set => _CHQFM = value; } /*  49 */
        /// <summary>
        /// Both properties share byte 50. Fb1_0 uses mask 0x01 and Fb1_1 uses mask 0x02, so setting
        /// one leaves the other bit untouched.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_FB1, 0x01); set => Bit.Set(ref _FB1, 0x01, value); } /*  50 */ /* :cos_sno */
        public bool Fb1_1 { get => Bit.IsSet(_FB1, 0x02); set => Bit.Set(ref _FB1, 0x02, value); } /*  50 */ /* :costing */
        /// <summary>
        /// Flag_n uses mask 2^n on the single _FLAG byte. For example, Flag_3 uses 8 and Flag_7
        /// uses 128. The eight properties therefore cover all eight bits without overlap.
        /// </summary>
        public bool Flag_0 { get => Bit.IsSet(_FLAG, 1); set => Bit.Set(ref _FLAG, 1, value); } /*  51 */  /* :PAYR_TEST */ /*YES MEANS THIS IS A TEST PAY RUN*/
        public bool Flag_1 { get => Bit.IsSet(_FLAG, 2); set => Bit.Set(ref _FLAG, 2, value); } /*  51 */ 
        public bool Flag_2 { get => Bit.IsSet(_FLAG, 4); set => Bit.Set(ref _FLAG, 4, value); } /*  51 */ 
        public bool Flag_3 { get => Bit.IsSet(_FLAG, 8); set => Bit.Set(ref _FLAG, 8, value); } /*  51 */ 
        public bool Flag_4 { get => Bit.IsSet(_FLAG, 16); set => Bit.Set(ref _FLAG, 16, value); } /*  51 */ 
        public bool Flag_5 { get => Bit.IsSet(_FLAG, 32); set => Bit.Set(ref _FLAG, 32, value); } /*  51 */ 
        public bool Flag_6 { get => Bit.IsSet(_FLAG, 64); set => Bit.Set(ref _FLAG, 64, value); } /*  51 */ 
        public bool Flag_7 { get => Bit.IsSet(_FLAG, 128); set => Bit.Set(ref _FLAG, 128, value); } /*  51 */ 
        public Span<byte> Npvar { get { unsafe { return MemoryMarshal.CreateSpan(ref _NPVAR[0], 2); } } }  /* 52 */
        public Span<byte> Sp2 { get { unsafe { return MemoryMarshal.CreateSpan(ref _SP2[0], 2); } } }   /* 54 */
        public ushort Niea { get => _NIEA; set => _NIEA = value; } /*  56 */
        public ushort Payca { get => _PAYCA; set => _PAYCA = value; } /*  58 */
        public ushort Banka { get => _BANKA; set => _BANKA = value; } /*  60 */
        public ushort Pnila { get => _PNILA; set => _PNILA = value; } /*  62 */
        /// <summary>
        /// The last 64 bytes, 64 to 127, are filler returned as one span.
        /// </summary>
        public Span<byte> Sp3 { get { unsafe { return MemoryMarshal.CreateSpan(ref _SP3[0], 64); } } }   /* 64 */
    }
}
