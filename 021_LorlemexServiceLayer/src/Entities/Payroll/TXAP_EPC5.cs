using System;
using System.Runtime.InteropServices;

#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value 0

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// A structure describing a TXAP_EPC5.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = Size)]
    internal unsafe struct TXAP_EPC5
    {
        /// <summary>
        /// Same 128-byte size as the other record kinds. The spare here is also 128 - 33 = 95
        /// bytes.
        /// </summary>
        public const int Size = 128;

        #region Definition

        [FieldOffset(0)] private fixed byte _ref[6];                   // 000    C   0000 -               Reference                                    REF      
        /// <summary>
        /// The column comment gives 5 as the type value for this layout. Unlike the other kinds,
        /// this one has no flags byte, so offset 9 already holds the first amount.
        /// </summary>
        [FieldOffset(6)] private byte _type;                           // 006    C   0001 -               Type  TXAP_EPC5_RENUMERATION(5)              TYPE     
        [FieldOffset(7)] private ushort _elc;                          // 007    N   0002 -               Element Link Code                            ELC      
        /// <summary>
        /// Because no flag byte is present, these amounts start one byte earlier than in the other
        /// layouts. Code that reads offset 9 as flags for every record kind would misread this one.
        /// </summary>
        [FieldOffset(9)] private fixed byte _rndbf[5];                 // 009    N   0003 -               Return During Benefit Period                 RNDBF    
        [FieldOffset(14)] private fixed byte _rndtp[5];                // 014    N   0004 -               Return During Tax Period                     RNDTP    
        [FieldOffset(19)] private fixed byte _rndcf[5];                // 019    N   0005 -               Return During Close Financial Year           RNDCF    
        [FieldOffset(24)] private fixed byte _netpy[5];                // 024    N   0006 -               Loss of PBD to Next Pay                      NETPY    
        /// <summary>
        /// Only 4 bytes wide, unlike the 5-byte amounts before it. It ends at 33, where the spare
        /// begins.
        /// </summary>
        [FieldOffset(29)] private fixed byte _bacsr[4];                // 029    N   0007 -               BACS (On Hold) - Old System                  BACSR    
        /// <summary>
        /// Spare from offset 33 to the end. Keep it as the last field and adjust its length
        /// whenever a field is added in front of it.
        /// </summary>
        [FieldOffset(33)] private fixed byte _sp1[TXAP_EPC5.Size - 33];// 033    C   0008    5x xC             S p a r e                                    SP1      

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
        /// Gets the Rndbf field.
        /// </summary>
        public Span<byte> Rndbf => MemoryMarshal.CreateSpan(ref _rndbf[0], 5);

        /// <summary>
        /// Gets the Rndtp field.
        /// </summary>
        public Span<byte> Rndtp => MemoryMarshal.CreateSpan(ref _rndtp[0], 5);

        /// <summary>
        /// Gets the Rndcf field.
        /// </summary>
        public Span<byte> Rndcf => MemoryMarshal.CreateSpan(ref _rndcf[0], 5);

        /// <summary>
        /// Gets the Netpy field.
        /// </summary>
        public Span<byte> Netpy => MemoryMarshal.CreateSpan(ref _netpy[0], 5);

        /// <summary>
        /// Gets the Bacsr field.
        /// </summary>
        public Span<byte> Bacsr => MemoryMarshal.CreateSpan(ref _bacsr[0], 4);

        /// <summary>
        /// Gets the Sp1 field.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], TXAP_EPC5.Size - 33);

        #endregion
    }
}
