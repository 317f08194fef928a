/*
 * Maps a fixed 256-byte record onto fields at explicit byte offsets, so one block of memory can be
 * read and written field by field. Single bytes and the uint are get/set properties. The four
 * inline byte runs are returned as spans built over the first byte of each sized buffer struct, so
 * writing through a span changes the struct's own bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The offsets fill all 256 bytes with no gap or overlap: four single bytes, Text at 4–103, Sp2
    /// at 104–129, Brf at 130–135, Ptr4 at 136–139 and Sp3 at 140–255.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    struct TXAC_GLO1
    {
        [FieldOffset(0)] byte _perno;
        [FieldOffset(1)] byte _yerno;
        [FieldOffset(2)] byte _sp1;
        [FieldOffset(3)] byte _type;
        [FieldOffset(4)] TextBuffer _text;
        [FieldOffset(104)] Sp2Buffer _sp2;
        [FieldOffset(130)] BrfBuffer _brf;
        [FieldOffset(136)] uint _ptr4;
        [FieldOffset(140)] Sp3Buffer _sp3;
        public byte Perno { get { return _perno; } set { _perno = value; } }
        public byte Yerno { get { return _yerno; } set { _yerno = value; } }
        public byte Sp1 { get { return _sp1; } set { _sp1 = value; } }
        public byte Type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// Each span length must equal its buffer's Size; a larger value would reach into the next
        /// field. A span taken from a copy of the struct writes only to that copy.
        /// </summary>
        public Span<byte> Text { get { return MemoryMarshal.CreateSpan(ref _text.FixedElementField, 100); } }
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 26); } }
        public Span<byte> Brf { get { return MemoryMarshal.CreateSpan(ref _brf.FixedElementField, 6); } }
        public uint Ptr4 { get { return _ptr4; } set { _ptr4 = value; } }
        public Span<byte> Sp3 { get { return MemoryMarshal.CreateSpan(ref _sp3.FixedElementField, 116); } }
        [StructLayout(LayoutKind.Sequential, Size = 100)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TextBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 26)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct Sp2Buffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct BrfBuffer
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 116)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct Sp3Buffer
        {
            public byte FixedElementField;
        }
    }
}
