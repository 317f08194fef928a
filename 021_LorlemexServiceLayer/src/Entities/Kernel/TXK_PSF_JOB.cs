/*
 * Maps a 128-byte record with the same first 26 bytes as TXK_PSF_EMAIL and TXK_PSF_WINID. After
 * those bytes come a 35-byte Desc field and 67 bytes of Sp1. Every field is a fixed byte buffer
 * exposed as a Span<byte> that writes straight into the struct's storage.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXK_PSF_JOB
    {
        #region Fields

        [FieldOffset(0)] private unsafe fixed byte _id[8];
        [FieldOffset(8)] private unsafe fixed byte _sht[3];
        [FieldOffset(11)] private unsafe fixed byte _gid[3];
        [FieldOffset(14)] private unsafe fixed byte _pwd[8];
        [FieldOffset(22)] private unsafe fixed byte _key_sp1[4];
        /// <summary>
        /// Desc takes offsets 26 to 60, so Sp1 starts at 61 and its 67 bytes end exactly at 128;
        /// widening Desc means shrinking Sp1 by the same amount.
        /// </summary>
        [FieldOffset(26)] private unsafe fixed byte _desc[35];
        [FieldOffset(61)] private unsafe fixed byte _sp1[67];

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

        public unsafe Span<byte> Desc
        {
            get
            {
                // The length passed here must stay 35 to match the buffer, since CreateSpan does
                // not check it against the field's declared size.
                return MemoryMarshal.CreateSpan(ref _desc[0], 35);
            }
        }

        public unsafe Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp1[0], 67);
            }
        }

        #endregion
    }
}
