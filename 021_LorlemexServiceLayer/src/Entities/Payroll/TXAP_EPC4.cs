using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value 0

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// A structure describing a TXAP_EPC4.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = Size)]
    internal unsafe struct TXAP_EPC4
    {
        /// <summary>
        /// Shared record size. Here the spare length comes out as 128 - 33 = 95.
        /// </summary>
        public const int Size = 128;

        #region Definition

        [FieldOffset(0)] private fixed byte _ref[6];                   // 000    C   0000 -               Reference                                    REF      
        /// <summary>
        /// The column comment gives 4 as the type value for this layout. Only one flag bit (mask 1)
        /// is exposed for it.
        /// </summary>
        [FieldOffset(6)] private byte _type;                           // 006    C   0001 -               Type  TXAP_EPC4_TAXES(4)                     TYPE     
        [FieldOffset(7)] private ushort _elc;                          // 007    N   0002 -               Element Link Code                            ELC      
        [FieldOffset(9)] private byte _flags;                          // 009    C   0003 -               Flags(1-8)                                   FLAGS    
        /// <summary>
        /// Four 5-byte amounts run back to back from offset 10 to 29. After them comes a 3-byte
        /// Date2 at 30 to 32, since the spare begins at 33.
        /// </summary>
        [FieldOffset(10)] private fixed byte _taxpr[5];                // 010    N   0004 -               Tax Period (pay)                             TAXPR    
        [FieldOffset(15)] private fixed byte _taxnc[5];                // 015    N   0005 -               Tax Not Collected (pay)                      TAXNC    
        [FieldOffset(20)] private fixed byte _sc60p[5];                // 020    N   0006 -               Subject to 60 Days Period                    SC60P    
        [FieldOffset(25)] private fixed byte _sc60t[5];                // 025    N   0007 -               Subject to 60 Days Total                     SC60T    
        [FieldOffset(30)] private Date2 _sc60d;                        // 030    C   0008 -               Subject to 60 Days - Pay                     SC60D    
        /// <summary>
        /// Spare from offset 33 to the end, 95 bytes. It must stay last so the total remains Size.
        /// </summary>
        [FieldOffset(33)] private fixed byte _sp1[TXAP_EPC4.Size - 33];// 033    C   0009 -               S p a r e                                    SP1      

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
        /// Gets the Taxpr field.
        /// </summary>
        public Span<byte> Taxpr => MemoryMarshal.CreateSpan(ref _taxpr[0], 5);

        /// <summary>
        /// Gets the Taxnc field.
        /// </summary>
        public Span<byte> Taxnc => MemoryMarshal.CreateSpan(ref _taxnc[0], 5);

        /// <summary>
        /// Gets the Sc60p field.
        /// </summary>
        public Span<byte> Sc60p => MemoryMarshal.CreateSpan(ref _sc60p[0], 5);

        /// <summary>
        /// Gets the Sc60t field.
        /// </summary>
        public Span<byte> Sc60t => MemoryMarshal.CreateSpan(ref _sc60t[0], 5);

        /// <summary>
        /// Gets or sets the Sc60d field.
        /// </summary>
        public Date2 Sc60d { get => _sc60d; set => _sc60d = value; }

        /// <summary>
        /// Gets the Sp1 field.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], TXAP_EPC4.Size - 33);

        #endregion
    }
}
