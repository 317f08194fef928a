/*
 * Maps a 64-byte record: a type byte, a uint, a 15-byte buffer and padding.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)] // stock accounting price-group service lines file
    internal unsafe struct TXAC_CPS0
    {
        [FieldOffset(0)]  private byte _type; // 1 criteria. 2 range
        /// <summary>
        /// The uint sits at offset 1, not on a four-byte boundary, because the explicit layout
        /// packs it right after the single type byte.
        /// </summary>
        [FieldOffset(1)] private uint _cap;
        [FieldOffset(5)] private fixed byte _oref[15];
        [FieldOffset(20)] private fixed byte _sp1[44];

        public byte Type { get => _type; set => _type = value; }
        public uint Cap { get => _cap; set => _cap = value; }
        public Span<byte> Oref => MemoryMarshal.CreateSpan(ref _oref[0], 15);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 44);
    }
}
