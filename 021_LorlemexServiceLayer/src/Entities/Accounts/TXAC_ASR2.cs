/*
 * Lays out a 64-byte record: a 10-byte Stkrf at 0, the Rtp byte at 10, a 30-byte Manrf from 11 to
 * 40 and a 23-byte Sp1 from 41 to 63. Each array is exposed as a span over the struct's own
 * storage.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_ASR2
    {
        [FieldOffset(0)] private fixed byte _stkrf[10];
        [FieldOffset(10)] private byte _rtp;
        [FieldOffset(11)] private fixed byte _manrf[30];
        [FieldOffset(41)] private fixed byte _sp1[23];

        public Span<byte> Stkrf { get { return MemoryMarshal.CreateSpan(ref _stkrf[0], 10); } }
        public byte Rtp { get { return _rtp; } set => _rtp = value; }
        public Span<byte> Manrf { get { return MemoryMarshal.CreateSpan(ref _manrf[0], 30); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 23); } }
    }
}
