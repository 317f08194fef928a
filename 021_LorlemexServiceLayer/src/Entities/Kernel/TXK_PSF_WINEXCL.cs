/*
 * Maps a 128-byte record that shares Id and Sht, the first 11 bytes, with the other layouts. It
 * then holds Cid, an 8-byte Filename, a 3-byte Filetype, a single Entry byte and 102 bytes of Sp1.
 * The buffers come back as in-place Span<byte> views, and Entry is a plain byte read and written
 * by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXK_PSF_WINEXCL
    {
        #region Fields

        [FieldOffset(0)] private unsafe fixed byte _id[8];
        [FieldOffset(8)] private unsafe fixed byte _sht[3];
        [FieldOffset(11)] private unsafe fixed byte _cid[3];
        [FieldOffset(14)] private unsafe fixed byte _filename[8];
        [FieldOffset(22)] private unsafe fixed byte _filetype[3];
        /// <summary>
        /// Entry is an ordinary byte at offset 25, not a fixed buffer, which is why its property
        /// returns a value instead of a span.
        /// </summary>
        [FieldOffset(25)] byte _entry;
        [FieldOffset(26)] private unsafe fixed byte _sp1[102];

        #endregion

        #region Properties

        public unsafe Span<byte> Id
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _id[0], 8);
            }
        }

        public unsafe Span<byte> Sht
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sht[0], 3);
            }
        }

        public unsafe Span<byte> Cid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _cid[0], 3);
            }
        }

        public unsafe Span<byte> Filename
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _filename[0], 8);
            }
        }

        public unsafe Span<byte> Filetype
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _filetype[0], 3);
            }
        }

        public unsafe byte Entry
        {
            get => this._entry;
            // Since the struct is a value type, setting Entry on a copy leaves the original record
            // unchanged.
            set => this._entry = value;
        }

        public unsafe Span<byte> Sp1
        {
            get
            {
                // Sp1 covers offsets 26 to 127, so 102 is the width left after Entry, and it must
                // change if any earlier field is resized.
                return MemoryMarshal.CreateSpan(ref _sp1[0], 102);
            }
        }

        #endregion
    }
}
