/*
 * Lays out a 1024-byte record as a 30-byte Des field at offset 0 and a 994-byte Sp1 remainder,
 * each exposed as a span over the struct's bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.MemoryMarshal;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = sizeof(byte) * 1024)]
    internal unsafe struct TXAC_STG0
    {
        [FieldOffset(0)]
        private fixed byte _des[30];
        [FieldOffset(30)]
        private fixed byte _sp1[994];

        public Span<byte> Des => CreateSpan<byte>(ref _des[0], 30);
        public Span<byte> Sp1 => CreateSpan<byte>(ref _sp1[0], 994);
    }
}
