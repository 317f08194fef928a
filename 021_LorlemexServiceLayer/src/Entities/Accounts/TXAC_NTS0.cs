/*
 * Lays out a fixed 1024-byte record as two raw byte areas exposed as Span<byte> views: a 24-byte
 * Ntskey at offset 0, and a 1000-byte Text from 24. Together, 24 + 1000 fills Size exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    struct TXAC_NTS0
    {
        [StructLayout(LayoutKind.Sequential, Size = 24)]
        public unsafe struct NtskeyBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(0)]
        private NtskeyBuffer _ntskey;
        public Span<byte> Ntskey { get { return MemoryMarshal.CreateSpan<byte>(ref this._ntskey.FixedElementField, 24); } }

        [StructLayout(LayoutKind.Sequential, Size = 1000)]
        public unsafe struct TextBuffer
        {
            public byte FixedElementField;
        }
        [FieldOffset(24)]
        private TextBuffer _text;
        /// <summary>
        /// The 1000 must equal TextBuffer's Size. A larger length would reach past the struct's
        /// end.
        /// </summary>
        public Span<byte> Text { get { return MemoryMarshal.CreateSpan<byte>(ref this._text.FixedElementField, 1000); } }
    }
}
