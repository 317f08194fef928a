/*
 * Describes a fixed 64-byte record and exposes its parts in place: byte runs of 10, 1, 10 and 43
 * at offsets 0, 10, 11 and 21, which add up to exactly 64. Spans give direct access to the runs,
 * and Rtp is a plain byte.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    struct TXAC_ASR9
    {
        [FieldOffset(0)]
        private unsafe fixed byte _stkrf[10];
        [FieldOffset(10)]
        private Byte _rtp;
        [FieldOffset(11)]
        private unsafe fixed byte _aeusin[10];
        [FieldOffset(21)]
        private unsafe fixed byte _sp1[43];
        /// <summary>
        /// Spans alias the struct's own storage, so writes through them change the instance the
        /// getter was called on.
        /// </summary>
        public unsafe Span<byte> Stkrf
        {
            get
            {
                fixed (byte* ptr = _stkrf)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Byte Rtp
        {
            get
            {
                return _rtp;
            }
            set
            {
                _rtp = value;
            }
        }
        public unsafe Span<byte> Aeusin
        {
            get
            {
                fixed (byte* ptr = _aeusin)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Span<byte> Sp1
        {
            get
            {
                fixed (byte* ptr = _sp1)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 43);
            }
        }
    }
}
