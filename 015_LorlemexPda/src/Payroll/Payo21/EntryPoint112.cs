/*
 * Holds an employee reference as a six-byte key, which the constructor fills by passing the
 * string, a span over the buffer and the character 'R' to Text.ToKey.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.Pda.Payroll.Payo21
{
    [StructLayout(LayoutKind.Explicit, Size = 6, Pack = 1)]
    public unsafe struct EntryPoint112
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        internal Span<byte> Ref { get => MemoryMarshal.CreateSpan(ref _ref[0], 6); }

        public EntryPoint112(string reference)
        {
            Text.ToKey(reference, Ref, 'R');
        }
    }
}
