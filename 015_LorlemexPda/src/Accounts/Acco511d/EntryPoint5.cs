/*
 * Holds a stock reference in exactly ten bytes, which the constructor fills by writing the string
 * left-justified through a span over the struct's own storage.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.Pda.Accounts.Acco511d
{
    [StructLayout(LayoutKind.Explicit, Size = 10, Pack = 1)]
    public unsafe struct EntryPoint5
    {
        [FieldOffset(0)]
        private fixed byte _ref[10];
        internal Span<byte> Ref { get => MemoryMarshal.CreateSpan(ref _ref[0], 10); }

        public EntryPoint5(string stockReference)
        {
            Text.ToTextLeftJustified(stockReference, Ref);
        }
    }
}
