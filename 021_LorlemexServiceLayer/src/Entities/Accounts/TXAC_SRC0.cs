/*
 * Lays out a 128-byte record as a 30-byte Des field at offset 0 and a 98-byte Sp1 field filling
 * the rest, each exposed as a span over the struct's own bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.MemoryMarshal;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = sizeof(byte) * 128)]
    internal unsafe struct TXAC_SRC0
    {
        [FieldOffset(0)]
        private fixed byte _des[30];
        [FieldOffset(30)]
        private fixed byte _sp1[98];

        public Span<byte> Des => CreateSpan<byte>(ref _des[0], 30);
        public Span<byte> Sp1 => CreateSpan<byte>(ref _sp1[0], 98);
    }
}
