/*
 * Wraps a 64-byte block as one undivided buffer, exposed as a span over the struct's own memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAP_EAD0
    {
        [FieldOffset(0)]
        private fixed byte _abs[64];

        public Span<byte> Abs => MemoryMarshal.CreateSpan(ref _abs[0], 64);
    }
}
