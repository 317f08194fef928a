/*
 * Lays out a 64-byte record at fixed offsets: a 30-byte field, then a 34-byte field that fills the
 * rest, each read and written through a span over its bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_SCG0 
    {
        [FieldOffset(0)]
        fixed byte _des[30];
        [FieldOffset(30)]
        fixed byte _sp1[34];

       
        public Span<byte> Des { get { return MemoryMarshal.CreateSpan(ref _des[0], 30); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 34); } }
    }

}
