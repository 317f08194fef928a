/*
 * Maps a 128-byte record whose first 26 bytes match TXK_PSF_EMAIL and TXK_PSF_JOB. A 40-byte
 * Winuserid field follows, and Sp1 pads the record to its full size. Each property hands back a
 * Span<byte> that aliases the matching field, so filling the spans fills the record in place, with
 * no encoding or length checks here.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXK_PSF_WINID
    {
        #region Fields

        [FieldOffset(0)] private unsafe fixed byte _id[8];
        [FieldOffset(8)] private unsafe fixed byte _sht[3];
        [FieldOffset(11)] private unsafe fixed byte _gid[3];
        [FieldOffset(14)] private unsafe fixed byte _pwd[8];
        [FieldOffset(22)] private unsafe fixed byte _key_sp1[4];
        /// <summary>
        /// Winuserid spans offsets 26 to 65, and Sp1 takes the remaining 62 bytes (66+62=128); any
        /// change to either width must keep that sum.
        /// </summary>
        [FieldOffset(26)] private unsafe fixed byte _winuserid[40];
        [FieldOffset(66)] private unsafe fixed byte _sp1[62];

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

        public unsafe Span<byte> Winuserid
        {
            get
            {
                // The span length 40 has to equal the buffer size; a larger value would expose the
                // first bytes of Sp1 through this property.
                return MemoryMarshal.CreateSpan(ref _winuserid[0], 40);
            }
        }

        public unsafe Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _sp1[0], 62);
            }
        }

        #endregion
    }
}
