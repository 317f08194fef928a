/*
 * Lays a fixed 512-byte record over named fields at explicit offsets, exposing byte runs as spans
 * over the struct's own storage and two integers as plain properties.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SOL1
    {
        /// <summary>
        /// Offsets run back to back without overlap: 3+1+100+100+44+6+2+252+4 sums to exactly the
        /// declared 512 bytes.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _sp1[3];
        [FieldOffset(3)]
        private byte _rtl;
        [FieldOffset(4)]
        private fixed byte _ita[100];
        [FieldOffset(104)]
        private fixed byte _dta[100];
        [FieldOffset(204)]
        private fixed byte _sp2[44];
        [FieldOffset(248)]
        private fixed byte _ono[6];
        [FieldOffset(254)]
        private ushort _ptr;
        [FieldOffset(256)]
        private fixed byte _sp3[252];
        [FieldOffset(508)]
        private uint _ptr4;

        /// <summary>
        /// Each span aliases this instance's bytes, so writes through it change the struct; on a
        /// copy they change only that copy.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 3);
        public byte Rtl
        {
            get => _rtl;
            set => _rtl = value;
        }
        public Span<byte> Ita => MemoryMarshal.CreateSpan(ref _ita[0], 100);
        public Span<byte> Dta => MemoryMarshal.CreateSpan(ref _dta[0], 100);
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 44);
        public Span<byte> Ono => MemoryMarshal.CreateSpan(ref _ono[0], 6);
        public ushort Ptr
        {
            get => _ptr;
            set => _ptr = value;
        }
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 252);
        /// <summary>
        /// Ptr4 fills bytes 508 to 511; viewed as raw bytes, both integers use the host's byte
        /// order.
        /// </summary>
        public uint Ptr4 { get => _ptr4; set => _ptr4 = value; }
    }
}
