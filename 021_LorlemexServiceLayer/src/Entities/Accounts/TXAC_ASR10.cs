/*
 * Lays out a 64-byte record: a 10-byte Stkrf at 0, the Rtp byte at 10, a 13-byte Isbn from 11 to
 * 23 and 40 trailing bytes from 24 to 63. Each array is returned as a span over this instance's
 * bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_ASR10
    {
        [FieldOffset(0)] private fixed byte _stkrf[10];
        [FieldOffset(10)] private byte _rtp;
        [FieldOffset(11)] private fixed byte _isbn[13];
        [FieldOffset(24)] private fixed byte _sp1[40];

        public Span<byte> Stkrf { get { return MemoryMarshal.CreateSpan(ref _stkrf[0], 10); } }
        public byte Rtp { get { return _rtp; } set => _rtp = value; }
        public Span<byte> Isbn { get { return MemoryMarshal.CreateSpan(ref _isbn[0], 13); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 40); } }
    }
}
