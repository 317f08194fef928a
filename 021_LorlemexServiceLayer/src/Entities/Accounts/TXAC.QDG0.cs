#pragma warning disable CS1591

using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 0x100 fixes the total at 256 bytes, and the explicit offsets below tile it exactly:
    /// 0x0F + 5 × 0x30 + 1 = 0x100, with no gaps or overlaps. Changing any field length means
    /// re-deriving every later offset by hand, since explicit layout accepts overlapping byte
    /// fields without error.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 0x100)]
    internal unsafe struct TXAC_QDG0
    {
        /// <summary>
        /// Fixed byte buffers have an alignment of 1, so the 4-byte fields after this 15-byte one
        /// can start at odd offsets such as 0x0F. Every region is kept as raw bytes, and callers
        /// decide how to interpret them, for example byte order or text encoding.
        /// </summary>
        [FieldOffset(0x00)] private fixed byte _des[0x0F];

        /// <summary>
        /// Each group is six q/d pairs of 4 bytes each: 8 bytes per pair and 0x30 per group. The
        /// nth pair starts at group start + 8 × (n − 1), with d 4 bytes after q. Group A starts at
        /// 0x0F, so Aq4 is at 0x0F + 24 = 0x27 and Ad4 at 0x2B.
        /// </summary>
        [FieldOffset(0x0F)] private fixed byte _aq1[0x04];
        [FieldOffset(0x13)] private fixed byte _ad1[0x04];
        [FieldOffset(0x17)] private fixed byte _aq2[0x04];
        [FieldOffset(0x1B)] private fixed byte _ad2[0x04];
        [FieldOffset(0x1F)] private fixed byte _aq3[0x04];
        [FieldOffset(0x23)] private fixed byte _ad3[0x04];
        [FieldOffset(0x27)] private fixed byte _aq4[0x04];
        [FieldOffset(0x2B)] private fixed byte _ad4[0x04];
        [FieldOffset(0x2F)] private fixed byte _aq5[0x04];
        [FieldOffset(0x33)] private fixed byte _ad5[0x04];
        [FieldOffset(0x37)] private fixed byte _aq6[0x04];
        [FieldOffset(0x3B)] private fixed byte _ad6[0x04];

        /// <summary>
        /// Group B starts 0x30 past group A, at 0x0F + 0x30 = 0x3F, and uses the same pair spacing.
        /// </summary>
        [FieldOffset(0x3F)] private fixed byte _bq1[0x04];
        [FieldOffset(0x43)] private fixed byte _bd1[0x04];
        [FieldOffset(0x47)] private fixed byte _bq2[0x04];
        [FieldOffset(0x4B)] private fixed byte _bd2[0x04];
        [FieldOffset(0x4F)] private fixed byte _bq3[0x04];
        [FieldOffset(0x53)] private fixed byte _bd3[0x04];
        [FieldOffset(0x57)] private fixed byte _bq4[0x04];
        [FieldOffset(0x5B)] private fixed byte _bd4[0x04];
        [FieldOffset(0x5F)] private fixed byte _bq5[0x04];
        [FieldOffset(0x63)] private fixed byte _bd5[0x04];
        [FieldOffset(0x67)] private fixed byte _bq6[0x04];
        [FieldOffset(0x6B)] private fixed byte _bd6[0x04];

        /// <summary>
        /// Group C starts at 0x0F + 2 × 0x30 = 0x6F, so Cq3, for example, is at 0x6F + 16 = 0x7F
        /// and Cd3 at 0x83.
        /// </summary>
        [FieldOffset(0x6F)] private fixed byte _cq1[0x04];
        [FieldOffset(0x73)] private fixed byte _cd1[0x04];
        [FieldOffset(0x77)] private fixed byte _cq2[0x04];
        [FieldOffset(0x7B)] private fixed byte _cd2[0x04];
        [FieldOffset(0x7F)] private fixed byte _cq3[0x04];
        [FieldOffset(0x83)] private fixed byte _cd3[0x04];
        [FieldOffset(0x87)] private fixed byte _cq4[0x04];
        [FieldOffset(0x8B)] private fixed byte _cd4[0x04];
        [FieldOffset(0x8F)] private fixed byte _cq5[0x04];
        [FieldOffset(0x93)] private fixed byte _cd5[0x04];
        [FieldOffset(0x97)] private fixed byte _cq6[0x04];
        [FieldOffset(0x9B)] private fixed byte _cd6[0x04];

        /// <summary>
        /// Group D begins at 0x0F + 3 × 0x30 = 0x9F and follows the same 8-byte pair spacing.
        /// </summary>
        [FieldOffset(0x9F)] private fixed byte _dq1[0x04];
        [FieldOffset(0xA3)] private fixed byte _dd1[0x04];
        [FieldOffset(0xA7)] private fixed byte _dq2[0x04];
        [FieldOffset(0xAB)] private fixed byte _dd2[0x04];
        [FieldOffset(0xAF)] private fixed byte _dq3[0x04];
        [FieldOffset(0xB3)] private fixed byte _dd3[0x04];
        [FieldOffset(0xB7)] private fixed byte _dq4[0x04];
        [FieldOffset(0xBB)] private fixed byte _dd4[0x04];
        [FieldOffset(0xBF)] private fixed byte _dq5[0x04];
        [FieldOffset(0xC3)] private fixed byte _dd5[0x04];
        [FieldOffset(0xC7)] private fixed byte _dq6[0x04];
        [FieldOffset(0xCB)] private fixed byte _dd6[0x04];

        /// <summary>
        /// Group E begins at 0xCF. Its last field, Ed6 at 0xFB, covers bytes 0xFB to 0xFE and ends
        /// just before the trailing byte.
        /// </summary>
        [FieldOffset(0xCF)] private fixed byte _eq1[0x04];
        [FieldOffset(0xD3)] private fixed byte _ed1[0x04];
        [FieldOffset(0xD7)] private fixed byte _eq2[0x04];
        [FieldOffset(0xDB)] private fixed byte _ed2[0x04];
        [FieldOffset(0xDF)] private fixed byte _eq3[0x04];
        [FieldOffset(0xE3)] private fixed byte _ed3[0x04];
        [FieldOffset(0xE7)] private fixed byte _eq4[0x04];
        [FieldOffset(0xEB)] private fixed byte _ed4[0x04];
        [FieldOffset(0xEF)] private fixed byte _eq5[0x04];
        [FieldOffset(0xF3)] private fixed byte _ed5[0x04];
        [FieldOffset(0xF7)] private fixed byte _eq6[0x04];
        [FieldOffset(0xFB)] private fixed byte _ed6[0x04];

        /// <summary>
        /// The single byte at 0xFF is the last of the 256. It is the only field not exposed as a
        /// span and is read and written by value.
        /// </summary>
        [FieldOffset(0xFF)] private byte _dps;

        /// <summary>
        /// MemoryMarshal.CreateSpan builds the span from a ref to the buffer's first element and
        /// the length passed in. That length must therefore equal the buffer's declared size,
        /// because a larger value would reach into the next field. CreateSpan bypasses the
        /// compiler's ref-safety checks, so a span taken from a stack-local instance must not be
        /// kept once that instance goes out of scope.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0x00], 0x0F);

        /// <summary>
        /// Each accessor creates a new 4-byte view on every call instead of storing one, so there
        /// is no cached state to keep in sync. Writing Aq1[0], for example, changes byte 0x0F of
        /// this instance.
        /// </summary>
        public Span<byte> Aq1 => MemoryMarshal.CreateSpan(ref _aq1[0x00], 0x04);
        public Span<byte> Ad1 => MemoryMarshal.CreateSpan(ref _ad1[0x00], 0x04);
        public Span<byte> Aq2 => MemoryMarshal.CreateSpan(ref _aq2[0x00], 0x04);
        public Span<byte> Ad2 => MemoryMarshal.CreateSpan(ref _ad2[0x00], 0x04);
        public Span<byte> Aq3 => MemoryMarshal.CreateSpan(ref _aq3[0x00], 0x04);
        public Span<byte> Ad3 => MemoryMarshal.CreateSpan(ref _ad3[0x00], 0x04);
        public Span<byte> Aq4 => MemoryMarshal.CreateSpan(ref _aq4[0x00], 0x04);
        public Span<byte> Ad4 => MemoryMarshal.CreateSpan(ref _ad4[0x00], 0x04);
        public Span<byte> Aq5 => MemoryMarshal.CreateSpan(ref _aq5[0x00], 0x04);
        public Span<byte> Ad5 => MemoryMarshal.CreateSpan(ref _ad5[0x00], 0x04);
        public Span<byte> Aq6 => MemoryMarshal.CreateSpan(ref _aq6[0x00], 0x04);
        public Span<byte> Ad6 => MemoryMarshal.CreateSpan(ref _ad6[0x00], 0x04);

        /// <summary>
        /// The B accessors mirror the A ones, each covering exactly the 4 bytes of its field.
        /// </summary>
        public Span<byte> Bq1 => MemoryMarshal.CreateSpan(ref _bq1[0x00], 0x04);
        public Span<byte> Bd1 => MemoryMarshal.CreateSpan(ref _bd1[0x00], 0x04);
        public Span<byte> Bq2 => MemoryMarshal.CreateSpan(ref _bq2[0x00], 0x04);
        public Span<byte> Bd2 => MemoryMarshal.CreateSpan(ref _bd2[0x00], 0x04);
        public Span<byte> Bq3 => MemoryMarshal.CreateSpan(ref _bq3[0x00], 0x04);
        public Span<byte> Bd3 => MemoryMarshal.CreateSpan(ref _bd3[0x00], 0x04);
        public Span<byte> Bq4 => MemoryMarshal.CreateSpan(ref _bq4[0x00], 0x04);
        public Span<byte> Bd4 => MemoryMarshal.CreateSpan(ref _bd4[0x00], 0x04);
        public Span<byte> Bq5 => MemoryMarshal.CreateSpan(ref _bq5[0x00], 0x04);
        public Span<byte> Bd5 => MemoryMarshal.CreateSpan(ref _bd5[0x00], 0x04);
        public Span<byte> Bq6 => MemoryMarshal.CreateSpan(ref _bq6[0x00], 0x04);
        public Span<byte> Bd6 => MemoryMarshal.CreateSpan(ref _bd6[0x00], 0x04);

        /// <summary>
        /// The C accessors follow the same pattern; for example, Cq1 covers bytes 0x6F to 0x72.
        /// </summary>
        public Span<byte> Cq1 => MemoryMarshal.CreateSpan(ref _cq1[0x00], 0x04);
        public Span<byte> Cd1 => MemoryMarshal.CreateSpan(ref _cd1[0x00], 0x04);
        public Span<byte> Cq2 => MemoryMarshal.CreateSpan(ref _cq2[0x00], 0x04);
        public Span<byte> Cd2 => MemoryMarshal.CreateSpan(ref _cd2[0x00], 0x04);
        public Span<byte> Cq3 => MemoryMarshal.CreateSpan(ref _cq3[0x00], 0x04);
        public Span<byte> Cd3 => MemoryMarshal.CreateSpan(ref _cd3[0x00], 0x04);
        public Span<byte> Cq4 => MemoryMarshal.CreateSpan(ref _cq4[0x00], 0x04);
        public Span<byte> Cd4 => MemoryMarshal.CreateSpan(ref _cd4[0x00], 0x04);
        public Span<byte> Cq5 => MemoryMarshal.CreateSpan(ref _cq5[0x00], 0x04);
        public Span<byte> Cd5 => MemoryMarshal.CreateSpan(ref _cd5[0x00], 0x04);
        public Span<byte> Cq6 => MemoryMarshal.CreateSpan(ref _cq6[0x00], 0x04);
        public Span<byte> Cd6 => MemoryMarshal.CreateSpan(ref _cd6[0x00], 0x04);

        /// <summary>
        /// The D accessors follow the same pattern; for example, Dd6 covers bytes 0xCB to 0xCE.
        /// </summary>
        public Span<byte> Dq1 => MemoryMarshal.CreateSpan(ref _dq1[0x00], 0x04);
        public Span<byte> Dd1 => MemoryMarshal.CreateSpan(ref _dd1[0x00], 0x04);
        public Span<byte> Dq2 => MemoryMarshal.CreateSpan(ref _dq2[0x00], 0x04);
        public Span<byte> Dd2 => MemoryMarshal.CreateSpan(ref _dd2[0x00], 0x04);
        public Span<byte> Dq3 => MemoryMarshal.CreateSpan(ref _dq3[0x00], 0x04);
        public Span<byte> Dd3 => MemoryMarshal.CreateSpan(ref _dd3[0x00], 0x04);
        public Span<byte> Dq4 => MemoryMarshal.CreateSpan(ref _dq4[0x00], 0x04);
        public Span<byte> Dd4 => MemoryMarshal.CreateSpan(ref _dd4[0x00], 0x04);
        public Span<byte> Dq5 => MemoryMarshal.CreateSpan(ref _dq5[0x00], 0x04);
        public Span<byte> Dd5 => MemoryMarshal.CreateSpan(ref _dd5[0x00], 0x04);
        public Span<byte> Dq6 => MemoryMarshal.CreateSpan(ref _dq6[0x00], 0x04);
        public Span<byte> Dd6 => MemoryMarshal.CreateSpan(ref _dd6[0x00], 0x04);

        /// <summary>
        /// The E accessors close the 4-byte regions, and Ed6's view ends at byte 0xFE.
        /// </summary>
        public Span<byte> Eq1 => MemoryMarshal.CreateSpan(ref _eq1[0x00], 0x04);
        public Span<byte> Ed1 => MemoryMarshal.CreateSpan(ref _ed1[0x00], 0x04);
        public Span<byte> Eq2 => MemoryMarshal.CreateSpan(ref _eq2[0x00], 0x04);
        public Span<byte> Ed2 => MemoryMarshal.CreateSpan(ref _ed2[0x00], 0x04);
        public Span<byte> Eq3 => MemoryMarshal.CreateSpan(ref _eq3[0x00], 0x04);
        public Span<byte> Ed3 => MemoryMarshal.CreateSpan(ref _ed3[0x00], 0x04);
        public Span<byte> Eq4 => MemoryMarshal.CreateSpan(ref _eq4[0x00], 0x04);
        public Span<byte> Ed4 => MemoryMarshal.CreateSpan(ref _ed4[0x00], 0x04);
        public Span<byte> Eq5 => MemoryMarshal.CreateSpan(ref _eq5[0x00], 0x04);
        public Span<byte> Ed5 => MemoryMarshal.CreateSpan(ref _ed5[0x00], 0x04);
        public Span<byte> Eq6 => MemoryMarshal.CreateSpan(ref _eq6[0x00], 0x04);
        public Span<byte> Ed6 => MemoryMarshal.CreateSpan(ref _ed6[0x00], 0x04);

        /// <summary>
        /// This is a plain get/set over the trailing byte. Unlike the span properties, reading it
        /// yields a copy, so changing the returned value does not alter the struct; only the setter
        /// writes byte 0xFF.
        /// </summary>
        public byte Dps { get => _dps; set => _dps = value; }
    }
}
