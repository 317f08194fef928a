/*
 * Fixed 128-byte record of three byte buffers laid end to end: Des at 0, Fdes at 15, and Sp1 at
 * 75. Since 15 + 60 + 53 = 128, Sp1 fills out the declared size.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CDG0
    {
        [FieldOffset(0)]
        private fixed byte _des[15];
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
        [FieldOffset(15)]
        private fixed byte _fdes[60];
        public Span<byte> Fdes { get => MemoryMarshal.CreateSpan(ref _fdes[0], 60); }
        [FieldOffset(75)]
        private fixed byte _sp1[53];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 53); }
    }
}
