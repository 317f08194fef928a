/*
 * Describes a 128-byte record whose byte layout matches TXAP_DSC2 field for field; only the 5-byte
 * field at offset 63 has a different name. The fields run contiguously from offset 0 to 127
 * without padding.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_DSC3
    {
        [FieldOffset(0)]
        private fixed byte _type[2];
        [FieldOffset(2)]
        private fixed byte _code[10];
        [FieldOffset(12)]
        private fixed byte _des[40];
        [FieldOffset(52)]
        private byte _rtp;
        [FieldOffset(53)]
        private fixed byte _years[5];
        [FieldOffset(58)]
        private fixed byte _spr1[5];
        [FieldOffset(63)]
        private fixed byte _spall[5];
        [FieldOffset(68)]
        private fixed byte _sp1[60];

        public Span<byte> Type => MemoryMarshal.CreateSpan(ref _type[0], 2);

        public Span<byte> Code => MemoryMarshal.CreateSpan(ref _code[0], 10);

        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 40);

        public byte Rtp { get => _rtp; set => _rtp = value; }

        public Span<byte> Years => MemoryMarshal.CreateSpan(ref _years[0], 5);

        public Span<byte> Spr1 => MemoryMarshal.CreateSpan(ref _spr1[0], 5);

        /// <summary>
        /// As with every span accessor here, the length passed equals the buffer size, so an index
        /// of 5 or higher throws instead of reaching the trailing bytes at 68.
        /// </summary>
        public Span<byte> Spall => MemoryMarshal.CreateSpan(ref _spall[0], 5);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 60);
    }
}
