/*
 * Lays out a fixed 128-byte record as seven back-to-back byte fields, from offset 0 to 126, with
 * no gaps or overlaps. Each field is exposed as a Span<byte> over the struct's own storage, so
 * callers fill or read the record by writing into those spans. Nothing here converts text, pads or
 * checks contents. The first 26 bytes have the same layout as TXK_PSF_JOB and TXK_PSF_WINID.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    /// <summary>
    /// Size 128 equals the field widths added up (8+3+3+8+4+100+2), so resizing any field means
    /// shifting every later offset to keep that total.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXK_PSF_EMAIL
    {
        #region Fields

        [FieldOffset(0)] private unsafe fixed byte _id[8];
        [FieldOffset(8)] private unsafe fixed byte _sht[3];
        [FieldOffset(11)] private unsafe fixed byte _gid[3];
        [FieldOffset(14)] private unsafe fixed byte _pwd[8];
        [FieldOffset(22)] private unsafe fixed byte _key_sp1[4];
        [FieldOffset(26)] private unsafe fixed byte _email[100];
        [FieldOffset(126)] private unsafe fixed byte _sp1[2];

        #endregion

        #region Properties

        public unsafe Span<byte> Id
        {
            get
            {
                // The span aliases this field rather than copying it, so writes through it change
                // the record, and on a copy they change only that copy; the length must match the
                // buffer size or the span runs into the next field.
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

        public unsafe Span<byte> Gid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _gid[0], 3);
            }
        }

        public unsafe Span<byte> Pwd
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _pwd[0], 8);
            }
        }

        public unsafe Span<byte> Key_sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _key_sp1[0], 4);
            }
        }

        public unsafe Span<byte> Email
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _email[0], 100);
            }
        }

        public unsafe Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp1[0], 2);
            }
        }

        #endregion
    }
}
