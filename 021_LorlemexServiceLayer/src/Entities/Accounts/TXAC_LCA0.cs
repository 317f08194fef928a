/*
 * Packs ten UInt32 values, a Primary byte and 23 spare bytes into a 64-byte record.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts {
    using System;
    using System.Runtime.InteropServices;
    using Lorlemex.Kernel.Datatypes;

    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_LCA0 {
        [FieldOffset(0)] private fixed uint _acno[10];
        [FieldOffset(40)] private Byte _primary;
        [FieldOffset(41)] private fixed byte _sp1[23];

        /// <summary>
        /// The ten values fill offsets 0 to 39 (10 × 4 bytes), which is why Primary sits at 40; the
        /// span length must stay 10.
        /// </summary>
        public Span<UInt32> Acno { get => MemoryMarshal.CreateSpan(ref _acno[0], 10); }
        public Byte Primary { get => _primary; set => _primary = value; }
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 23); }
    }
}
