/*
 * Fixed 1024-byte record holding a 15-byte Des, the Typ byte at 15, and an 8-byte Sp1 ending at
 * 23. Dg0 takes the remaining 1000 bytes, because 24 + 1000 = 1024.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_CDP0
    {
        [FieldOffset(0)]
        private fixed byte _des[15];
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
        [FieldOffset(15)]
        private byte _typ;
        public byte Typ { get => _typ; set => _typ = value; }
        [FieldOffset(16)]
        private fixed byte _sp1[8];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 8); }
        [FieldOffset(24)]
        private fixed byte _dg0[1000];
        /// <summary>
        /// The span aliases this instance's storage, so writes through it land in the struct.
        /// </summary>
        public Span<byte> Dg0 { get => MemoryMarshal.CreateSpan(ref _dg0[0], 1000); }
    }
}
