/*
 * Has the same 512-byte layout and accessors as TXAC_SOL1; only the two 100-byte fields at offsets
 * 4 and 104 carry different names.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SOL2
    {
        /// <summary>
        /// The fields tile offsets 0 to 511 with no gaps or overlap, matching the declared size.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _sp1[3];
        [FieldOffset(3)]
        private byte _rtl;
        [FieldOffset(4)]
        private fixed byte _isi[100];
        [FieldOffset(104)]
        private fixed byte _qst[100];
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

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 3);
        public byte Rtl
        {
            get => _rtl;
            set => _rtl = value;
        }
        /// <summary>
        /// Spans cover exactly their fixed buffer's length, so indexing past 100 throws rather than
        /// reaching Qst.
        /// </summary>
        public Span<byte> Isi => MemoryMarshal.CreateSpan(ref _isi[0], 100);
        public Span<byte> Qst => MemoryMarshal.CreateSpan(ref _qst[0], 100);
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 44);
        public Span<byte> Ono => MemoryMarshal.CreateSpan(ref _ono[0], 6);
        public ushort Ptr
        {
            get => _ptr;
            // Ptr occupies bytes 254 and 255, directly after the six-byte Ono field and before
            // Sp3.
            set => _ptr = value;
        }
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 252);
        public uint Ptr4 { get => _ptr4; set => _ptr4 = value; }
    }
}
