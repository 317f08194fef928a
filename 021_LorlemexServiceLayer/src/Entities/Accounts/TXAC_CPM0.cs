/*
 * Maps a 64-byte record whose five fields are all raw byte buffers of 3, 4, 20, 16 and 21 bytes.
 * They are laid end to end from offset 0 to 63, and each is exposed as a span over the struct's
 * own bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)] // master stock accounting occuranc code/margin file
    internal unsafe struct TXAC_CPM0
    {
        [FieldOffset(0)]  private fixed byte _osc[3];
        [FieldOffset(3)]  private fixed byte _pgc[4];
        [FieldOffset(7)]  private fixed byte _crate[20];
        [FieldOffset(27)] private fixed byte _margin[16];
        /// <summary>
        /// Padding covering offsets 43 to 63.
        /// </summary>
        [FieldOffset(43)] private fixed byte _sp1[21];

        public Span<byte> Osc => MemoryMarshal.CreateSpan(ref _osc[0], 3);
        public Span<byte> Pgc => MemoryMarshal.CreateSpan(ref _pgc[0], 4);
        public Span<byte> Crate => MemoryMarshal.CreateSpan(ref _crate[0], 20);
        public Span<byte> Margin => MemoryMarshal.CreateSpan(ref _margin[0], 16);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 21);
    }
}
