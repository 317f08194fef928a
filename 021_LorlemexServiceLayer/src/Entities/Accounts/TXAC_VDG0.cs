/*
 * Maps a fixed 256-byte record onto a struct with explicit field offsets, so the raw bytes can be
 * read or written field by field without offset arithmetic. Apart from one single-byte field,
 * every field is a fixed byte buffer, exposed as a Span<byte> that points straight into the
 * struct's own storage. The fields are packed back to back with no gaps: a 15-byte leading field,
 * four groups of ten buffers (6, 4, 6 and 4 bytes each), one byte, then 40 bytes of fill. Nothing
 * here validates or interprets the bytes, so callers decide their encoding.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size pins the struct at 256 bytes, which is where the last field ends (216 + 40). Explicit
    /// layout lets offsets overlap without error, so moving any offset or length without adjusting
    /// the rest silently makes fields share bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    struct TXAC_VDG0
    {
        /// <summary>
        /// Occupies bytes 0 to 14, so the first group starts right after it at 15.
        /// </summary>
        [FieldOffset(0)]
        private unsafe fixed byte _des[15];

        /// <summary>
        /// Ten 6-byte buffers follow each other, so buffer n starts at 15 + (n - 1) * 6; for n = 10
        /// that gives 69, ending at 74.
        /// </summary>
        [FieldOffset(15)]
        private unsafe fixed byte _bv1[6];
        [FieldOffset(21)]
        private unsafe fixed byte _bv2[6];
        [FieldOffset(27)]
        private unsafe fixed byte _bv3[6];
        [FieldOffset(33)]
        private unsafe fixed byte _bv4[6];
        [FieldOffset(39)]
        private unsafe fixed byte _bv5[6];
        [FieldOffset(45)]
        private unsafe fixed byte _bv6[6];
        [FieldOffset(51)]
        private unsafe fixed byte _bv7[6];
        [FieldOffset(57)]
        private unsafe fixed byte _bv8[6];
        [FieldOffset(63)]
        private unsafe fixed byte _bv9[6];
        [FieldOffset(69)]
        private unsafe fixed byte _bv10[6];

        /// <summary>
        /// The second group starts where the first ends (15 + 10 * 6 = 75). Buffer n starts at 75 +
        /// (n - 1) * 4, so the tenth sits at 111 to 114.
        /// </summary>
        [FieldOffset(75)]
        private unsafe fixed byte _pd1[4];
        [FieldOffset(79)]
        private unsafe fixed byte _pd2[4];
        [FieldOffset(83)]
        private unsafe fixed byte _pd3[4];
        [FieldOffset(87)]
        private unsafe fixed byte _pd4[4];
        [FieldOffset(91)]
        private unsafe fixed byte _pd5[4];
        [FieldOffset(95)]
        private unsafe fixed byte _pd6[4];
        [FieldOffset(99)]
        private unsafe fixed byte _pd7[4];
        [FieldOffset(103)]
        private unsafe fixed byte _pd8[4];
        [FieldOffset(107)]
        private unsafe fixed byte _pd9[4];
        [FieldOffset(111)]
        private unsafe fixed byte _pd10[4];

        /// <summary>
        /// The third group repeats the 6-byte stride from 75 + 10 * 4 = 115, ending with the tenth
        /// at 169 to 174.
        /// </summary>
        [FieldOffset(115)]
        private unsafe fixed byte _wbv1[6];
        [FieldOffset(121)]
        private unsafe fixed byte _wbv2[6];
        [FieldOffset(127)]
        private unsafe fixed byte _wbv3[6];
        [FieldOffset(133)]
        private unsafe fixed byte _wbv4[6];
        [FieldOffset(139)]
        private unsafe fixed byte _wbv5[6];
        [FieldOffset(145)]
        private unsafe fixed byte _wbv6[6];
        [FieldOffset(151)]
        private unsafe fixed byte _wbv7[6];
        [FieldOffset(157)]
        private unsafe fixed byte _wbv8[6];
        [FieldOffset(163)]
        private unsafe fixed byte _wbv9[6];
        [FieldOffset(169)]
        private unsafe fixed byte _wbv10[6];

        /// <summary>
        /// The fourth group repeats the 4-byte stride from 115 + 10 * 6 = 175, with the tenth at
        /// 211 to 214.
        /// </summary>
        [FieldOffset(175)]
        private unsafe fixed byte _wpd1[4];
        [FieldOffset(179)]
        private unsafe fixed byte _wpd2[4];
        [FieldOffset(183)]
        private unsafe fixed byte _wpd3[4];
        [FieldOffset(187)]
        private unsafe fixed byte _wpd4[4];
        [FieldOffset(191)]
        private unsafe fixed byte _wpd5[4];
        [FieldOffset(195)]
        private unsafe fixed byte _wpd6[4];
        [FieldOffset(199)]
        private unsafe fixed byte _wpd7[4];
        [FieldOffset(203)]
        private unsafe fixed byte _wpd8[4];
        [FieldOffset(207)]
        private unsafe fixed byte _wpd9[4];
        [FieldOffset(211)]
        private unsafe fixed byte _wpd10[4];

        /// <summary>
        /// The only non-buffer field sits at 175 + 10 * 4 = 215.
        /// </summary>
        [FieldOffset(215)]
        private byte _sln;  // SLN

        /// <summary>
        /// 216 + 40 = 256, so this buffer reaches exactly to the declared Size.
        /// </summary>
        [FieldOffset(216)]
        private unsafe fixed byte _sp1[40];  // Fill space 1; padding at end of structure

        /// <summary>
        /// Each span property wraps a fixed buffer in a Span&lt;byte&gt; whose length repeats the
        /// buffer's declared length. The two must stay in step, because CreateSpan does no bounds
        /// check, and a larger number lets the span run into the neighbouring fields. Writes
        /// through the span change this struct instance in place. Assigning the struct copies its
        /// bytes, and spans taken from the original do not see the copy.
        /// </summary>
        public unsafe Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 15);

        /// <summary>
        /// Bv1 to Bv10 each return 6 bytes, matching the first group's stride.
        /// </summary>
        public unsafe Span<byte> Bv1 => MemoryMarshal.CreateSpan<byte>(ref _bv1[0], 6);
        public unsafe Span<byte> Bv2 => MemoryMarshal.CreateSpan<byte>(ref _bv2[0], 6);
        public unsafe Span<byte> Bv3 => MemoryMarshal.CreateSpan<byte>(ref _bv3[0], 6);
        public unsafe Span<byte> Bv4 => MemoryMarshal.CreateSpan<byte>(ref _bv4[0], 6);
        public unsafe Span<byte> Bv5 => MemoryMarshal.CreateSpan<byte>(ref _bv5[0], 6);
        public unsafe Span<byte> Bv6 => MemoryMarshal.CreateSpan<byte>(ref _bv6[0], 6);
        public unsafe Span<byte> Bv7 => MemoryMarshal.CreateSpan<byte>(ref _bv7[0], 6);
        public unsafe Span<byte> Bv8 => MemoryMarshal.CreateSpan<byte>(ref _bv8[0], 6);
        public unsafe Span<byte> Bv9 => MemoryMarshal.CreateSpan<byte>(ref _bv9[0], 6);
        public unsafe Span<byte> Bv10 => MemoryMarshal.CreateSpan<byte>(ref _bv10[0], 6);

        /// <summary>
        /// Pd1 to Pd10 each return 4 bytes over offsets 75 to 114.
        /// </summary>
        public unsafe Span<byte> Pd1 => MemoryMarshal.CreateSpan<byte>(ref _pd1[0], 4);
        public unsafe Span<byte> Pd2 => MemoryMarshal.CreateSpan<byte>(ref _pd2[0], 4);
        public unsafe Span<byte> Pd3 => MemoryMarshal.CreateSpan<byte>(ref _pd3[0], 4);
        public unsafe Span<byte> Pd4 => MemoryMarshal.CreateSpan<byte>(ref _pd4[0], 4);
        public unsafe Span<byte> Pd5 => MemoryMarshal.CreateSpan<byte>(ref _pd5[0], 4);
        public unsafe Span<byte> Pd6 => MemoryMarshal.CreateSpan<byte>(ref _pd6[0], 4);
        public unsafe Span<byte> Pd7 => MemoryMarshal.CreateSpan<byte>(ref _pd7[0], 4);
        public unsafe Span<byte> Pd8 => MemoryMarshal.CreateSpan<byte>(ref _pd8[0], 4);
        public unsafe Span<byte> Pd9 => MemoryMarshal.CreateSpan<byte>(ref _pd9[0], 4);
        public unsafe Span<byte> Pd10 => MemoryMarshal.CreateSpan<byte>(ref _pd10[0], 4);

        /// <summary>
        /// Wbv1 to Wbv10 have the same 6-byte shape as the Bv spans, but cover offsets 115 to 174.
        /// </summary>
        public unsafe Span<byte> Wbv1 => MemoryMarshal.CreateSpan<byte>(ref _wbv1[0], 6);
        public unsafe Span<byte> Wbv2 => MemoryMarshal.CreateSpan<byte>(ref _wbv2[0], 6);
        public unsafe Span<byte> Wbv3 => MemoryMarshal.CreateSpan<byte>(ref _wbv3[0], 6);
        public unsafe Span<byte> Wbv4 => MemoryMarshal.CreateSpan<byte>(ref _wbv4[0], 6);
        public unsafe Span<byte> Wbv5 => MemoryMarshal.CreateSpan<byte>(ref _wbv5[0], 6);
        public unsafe Span<byte> Wbv6 => MemoryMarshal.CreateSpan<byte>(ref _wbv6[0], 6);
        public unsafe Span<byte> Wbv7 => MemoryMarshal.CreateSpan<byte>(ref _wbv7[0], 6);
        public unsafe Span<byte> Wbv8 => MemoryMarshal.CreateSpan<byte>(ref _wbv8[0], 6);
        public unsafe Span<byte> Wbv9 => MemoryMarshal.CreateSpan<byte>(ref _wbv9[0], 6);
        public unsafe Span<byte> Wbv10 => MemoryMarshal.CreateSpan<byte>(ref _wbv10[0], 6);

        /// <summary>
        /// Wpd1 to Wpd10 each return 4 bytes over offsets 175 to 214.
        /// </summary>
        public unsafe Span<byte> Wpd1 => MemoryMarshal.CreateSpan<byte>(ref _wpd1[0], 4);
        public unsafe Span<byte> Wpd2 => MemoryMarshal.CreateSpan<byte>(ref _wpd2[0], 4);
        public unsafe Span<byte> Wpd3 => MemoryMarshal.CreateSpan<byte>(ref _wpd3[0], 4);
        public unsafe Span<byte> Wpd4 => MemoryMarshal.CreateSpan<byte>(ref _wpd4[0], 4);
        public unsafe Span<byte> Wpd5 => MemoryMarshal.CreateSpan<byte>(ref _wpd5[0], 4);
        public unsafe Span<byte> Wpd6 => MemoryMarshal.CreateSpan<byte>(ref _wpd6[0], 4);
        public unsafe Span<byte> Wpd7 => MemoryMarshal.CreateSpan<byte>(ref _wpd7[0], 4);
        public unsafe Span<byte> Wpd8 => MemoryMarshal.CreateSpan<byte>(ref _wpd8[0], 4);
        public unsafe Span<byte> Wpd9 => MemoryMarshal.CreateSpan<byte>(ref _wpd9[0], 4);
        public unsafe Span<byte> Wpd10 => MemoryMarshal.CreateSpan<byte>(ref _wpd10[0], 4);

        /// <summary>
        /// A plain byte get and set with no range check, so any value from 0 to 255 is stored as
        /// given.
        /// </summary>
        public byte Sln { get => _sln; set => _sln = value; }

        /// <summary>
        /// Exposes the 40 trailing fill bytes. They hold whatever was last written, and a
        /// default-initialized struct has them all zero.
        /// </summary>
        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 40);
    }
}
