/*
 * Maps a 32-byte record as a 30-byte Des run followed by 2 bytes at offset 30, each exposed as a
 * span that writes straight into the struct.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct TXAC_PSD0
    {
        [FieldOffset(0)] private fixed byte _des[30];
        [FieldOffset(30)] private fixed byte _sp1[2];

        public Span<byte> Des { get { return MemoryMarshal.CreateSpan<byte>(ref _des[0], 30); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 2); } }
    }
}
