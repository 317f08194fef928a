/*
 * Lays out a 64-byte record of two single-byte codes, a 10-byte field, a 7-byte field and filler,
 * with each byte field reached as a fixed-length Span<byte>.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_SIW0
    {
        [FieldOffset(0)]
        private Byte            _type;
        [FieldOffset(1)]
        private Byte            _loc;
        [FieldOffset(2)]
        private unsafe fixed byte _ref[10];
        [FieldOffset(12)]
        private unsafe fixed byte _qty[7];
        /// <summary>
        /// Starting at 19, these 45 bytes bring the total to 64.
        /// </summary>
        [FieldOffset(19)]
        private unsafe fixed byte _sp1[45];

        #region properties
        public byte Type { get => _type; set => _type = value; }
        public byte Loc { get => _loc; set => _loc = value; }
        /// <summary>
        /// Writes through the span land in this struct's storage, while a span taken from a copy
        /// alters only the copy.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        public Span<byte> Qty => MemoryMarshal.CreateSpan(ref _qty[0], 7);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 45);
        #endregion
    }
}
