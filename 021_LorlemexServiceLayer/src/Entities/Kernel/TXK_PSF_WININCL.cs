/*
 * Lays out a 128-byte record field for field like TXK_PSF_WINEXCL: Id, Sht, Cid, Filename,
 * Filetype, a single Entry byte at offset 25, and 102 bytes of Sp1. The buffer fields are returned
 * as Span<byte> views that write straight into this struct's storage. Entry is read and written by
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXK_PSF_WININCL
    {
        #region Fields

        [FieldOffset(0)] private unsafe fixed byte _id[8];
        [FieldOffset(8)] private unsafe fixed byte _sht[3];
        [FieldOffset(11)] private unsafe fixed byte _cid[3];
        [FieldOffset(14)] private unsafe fixed byte _filename[8];
        [FieldOffset(22)] private unsafe fixed byte _filetype[3];
        /// <summary>
        /// This single byte sits between Filetype (offsets 22 to 24) and Sp1 (from 26), so it must
        /// stay at offset 25 to keep the layout contiguous.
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
            set => this._entry = value;
        }

        public unsafe Span<byte> Sp1
        {
            get
            {
                // The span covers the last 102 bytes (26+102=128); reading it from a copy of the
                // struct yields a span over that copy, not over the original.
                return MemoryMarshal.CreateSpan(ref _sp1[0], 102);
            }
        }

        #endregion
    }
}
