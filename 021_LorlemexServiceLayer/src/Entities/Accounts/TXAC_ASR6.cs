/*
 * Lays out a 64-byte record: a 10-byte Stkrf at 0, the Rtp byte at 10 and a 10-byte Binrf from 11
 * to 20, followed by Sp1, the Loc byte and Sp2. Each array comes back as a span over this
 * instance's storage.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_ASR6
    {
        [FieldOffset(0)] private fixed byte _stkrf[10];
        [FieldOffset(10)] private byte _rtp;
        [FieldOffset(11)] private fixed byte _binrf[10];
        [FieldOffset(21)] private fixed byte _sp1[20];
        /// <summary>
        /// Loc sits at 41, between Sp1 (21 to 40) and Sp2 (42 to 63). Together the three fill the
        /// same 43 bytes that TXAC_ASR5 keeps as a single Sp1.
        /// </summary>
        [FieldOffset(41)] private byte _loc;
        [FieldOffset(42)] private fixed byte _sp2[22];

        public Span<byte> Stkrf { get { return MemoryMarshal.CreateSpan(ref _stkrf[0], 10); } }
        public byte Rtp { get { return _rtp; } set => _rtp = value; }
        public Span<byte> Binrf { get { return MemoryMarshal.CreateSpan(ref _binrf[0], 10); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 20); } }
        public byte Loc { get { return _loc; } set => _loc = value; }
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 22); } }
    }
}
