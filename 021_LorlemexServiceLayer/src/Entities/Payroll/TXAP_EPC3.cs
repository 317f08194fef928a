using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value 0

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// A structure describing a TXAP_EPC3.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = Size)]
    internal unsafe struct TXAP_EPC3
    {
        /// <summary>
        /// Must stay 128 to match the other record kinds. The spare length here is derived from it:
        /// 128 - 69 = 59.
        /// </summary>
        public const int Size = 128;

        #region Definition

        /// <summary>
        /// Offsets 0 to 9 repeat the common header: a 6-byte reference, type, a 2-byte link code at
        /// unaligned offset 7, and one flag byte.
        /// </summary>
        [FieldOffset(0)] private fixed byte _ref[6];                   // 000    C   0000 -               Reference                                    REF      
        /// <summary>
        /// The column comment gives 3 as the type value for this layout. Nothing here enforces it.
        /// </summary>
        [FieldOffset(6)] private byte _type;                           // 006    C   0001 -               Type  TXAP_EPC3_INCOMET(3)                   TYPE     
        [FieldOffset(7)] private ushort _elc;                          // 007    N   0002 -               Element Link Code                            ELC      
        [FieldOffset(9)] private byte _flags;                          // 009    C   0003 -               Flags(1-8)                                   FLAGS    
        /// <summary>
        /// The per-period block (offsets 10 to 31) and the per-year block (32 to 53) use the same
        /// widths in the same order: 3, 4, 5, 5, 5. Keep them parallel when editing either one.
        /// </summary>
        [FieldOffset(10)] private fixed byte _lelpd[3];                // 010    N   0004 -               Last Executed Loan Month                     LELPD    
        [FieldOffset(13)] private fixed byte _etpd[4];                 // 013    N   0005 -               Employee Total per Period                    ETPD     
        [FieldOffset(17)] private fixed byte _uelpd[5];                // 017    N   0006 -               Units Executed per Period                    UELPD    
        [FieldOffset(22)] private fixed byte _eecpd[5];                // 022    N   0007 -               Employee Contribution per Period             EECPD    
        [FieldOffset(27)] private fixed byte _ercpd[5];                // 027    N   0008 -               Employer Contribution per period             ERCPD    
        [FieldOffset(32)] private fixed byte _lelyr[3];                // 032    N   0009 -               Last Executed Loan Month                     LELYR    
        [FieldOffset(35)] private fixed byte _etyr[4];                 // 035    N   0010 -               Employee Total per Year                      ETYR     
        [FieldOffset(39)] private fixed byte _uelyr[5];                // 039    N   0011 -               Units Executed per Year                      UELYR    
        [FieldOffset(44)] private fixed byte _eecyr[5];                // 044    N   0012 -               Employee Contribution per Year               EECYR    
        [FieldOffset(49)] private fixed byte _ercyr[5];                // 049    N   0013 -               Employer Contribution per Year               ERCYR    
        /// <summary>
        /// Year-to-date gross earnings and the two advanced-unit figures occupy 54 to 68, each 5
        /// bytes wide.
        /// </summary>
        [FieldOffset(54)] private fixed byte _geytd[5];                // 054    N   0014 -               Gross Earnings YTD                           GEYTD    
        [FieldOffset(59)] private fixed byte _uappd[5];                // 059    N   0015 -               Units Advanced Per Period                    UAPPD    
        [FieldOffset(64)] private fixed byte _uapyr[5];                // 064    N   0016 -               Units Advanced Per Year                      UAPYR    
        /// <summary>
        /// The spare covers offsets 69 to 127, which is 59 bytes. Any field added before it must
        /// shrink it by the same length, or the record no longer totals 128.
        /// </summary>
        [FieldOffset(69)] private fixed byte _sp1[TXAP_EPC3.Size - 69];// 069    C   0017    5x xC             S p a r e                                    SP1      

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Reference field.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        /// <summary>
        /// Gets or sets the Type field.
        /// </summary>
        public byte Type { get => _type; set => _type = value; }

        /// <summary>
        /// Gets or sets the Elc field.
        /// </summary>
        public ushort Elc { get => _elc; set => _elc = value; }

        /// <summary>
        /// Gets or sets bit 0 (Flags_0) of the Flags field.
        /// </summary>
        public bool Flags_0 { get => Bit.IsSet(_flags, 1); set => Bit.Set(ref _flags, 1, value); }

        /// <summary>
        /// Gets or sets bit 1 (Flags_1) of the Flags field.
        /// </summary>
        public bool Flags_1 { get => Bit.IsSet(_flags, 2); set => Bit.Set(ref _flags, 2, value); }

        /// <summary>
        /// Gets or sets bit 2 (Flags_2) of the Flags field.
        /// </summary>
        public bool Flags_2 { get => Bit.IsSet(_flags, 4); set => Bit.Set(ref _flags, 4, value); }

        /// <summary>
        /// Gets or sets bit 3 (Flags_3) of the Flags field.
        /// </summary>
        public bool Flags_3 { get => Bit.IsSet(_flags, 8); set => Bit.Set(ref _flags, 8, value); }

        /// <summary>
        /// Gets the Lelpd field.
        /// </summary>
        public Span<byte> Lelpd => MemoryMarshal.CreateSpan(ref _lelpd[0], 3);

        /// <summary>
        /// Gets the Etpd field.
        /// </summary>
        public Span<byte> Etpd => MemoryMarshal.CreateSpan(ref _etpd[0], 4);

        /// <summary>
        /// Gets the Uelpd field.
        /// </summary>
        public Span<byte> Uelpd => MemoryMarshal.CreateSpan(ref _uelpd[0], 5);

        /// <summary>
        /// Gets the Eecpd field.
        /// </summary>
        public Span<byte> Eecpd => MemoryMarshal.CreateSpan(ref _eecpd[0], 5);

        /// <summary>
        /// Gets the Ercpd field.
        /// </summary>
        public Span<byte> Ercpd => MemoryMarshal.CreateSpan(ref _ercpd[0], 5);

        /// <summary>
        /// Gets the Lelyr field.
        /// </summary>
        public Span<byte> Lelyr => MemoryMarshal.CreateSpan(ref _lelyr[0], 3);

        /// <summary>
        /// Gets the Etyr field.
        /// </summary>
        public Span<byte> Etyr => MemoryMarshal.CreateSpan(ref _etyr[0], 4);

        /// <summary>
        /// Gets the Uelyr field.
        /// </summary>
        public Span<byte> Uelyr => MemoryMarshal.CreateSpan(ref _uelyr[0], 5);

        /// <summary>
        /// Gets the Eecyr field.
        /// </summary>
        public Span<byte> Eecyr => MemoryMarshal.CreateSpan(ref _eecyr[0], 5);

        /// <summary>
        /// Gets the Ercyr field.
        /// </summary>
        public Span<byte> Ercyr => MemoryMarshal.CreateSpan(ref _ercyr[0], 5);

        /// <summary>
        /// Gets the Geytd field.
        /// </summary>
        public Span<byte> Geytd => MemoryMarshal.CreateSpan(ref _geytd[0], 5);

        /// <summary>
        /// Gets the Uappd field.
        /// </summary>
        public Span<byte> Uappd => MemoryMarshal.CreateSpan(ref _uappd[0], 5);

        /// <summary>
        /// Gets the Uapyr field.
        /// </summary>
        public Span<byte> Uapyr => MemoryMarshal.CreateSpan(ref _uapyr[0], 5);

        /// <summary>
        /// Gets the Sp1 field.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], TXAP_EPC3.Size - 69);

        #endregion
    }
}
