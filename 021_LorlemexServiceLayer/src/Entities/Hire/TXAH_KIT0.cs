/*
 * Maps a fixed 64-byte record with explicit offsets: three byte buffers and two padding buffers
 * are exposed as in-place Span<byte> views, one bit of a flag byte as a bool, and a ushort
 * directly.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAH_KIT0
    {
        [FieldOffset(0)]
        private fixed byte _kit[10];
        [FieldOffset(10)]
        private fixed byte _comp[10];
        [FieldOffset(20)]
        private fixed byte _qty[5];
        [FieldOffset(25)]
        private fixed byte _sp1[4];
        [FieldOffset(29)]
        private byte _flg;
        /// <summary>
        /// The ushort sits at even offset 30, covering bytes 30 and 31, right after the flag byte
        /// at 29; the trailing 32-byte buffer from offset 32 fills the record to its 64-byte size.
        /// </summary>
        [FieldOffset(30)]
        private ushort _ptr;
        [FieldOffset(32)]
        private fixed byte _sp2[32];

        public Span<byte> Kit => MemoryMarshal.CreateSpan(ref _kit[0], 10);
        public Span<byte> Comp => MemoryMarshal.CreateSpan(ref _comp[0], 10);
        public Span<byte> Qty => MemoryMarshal.CreateSpan(ref _qty[0], 5);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4);
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 1);
            set => Bit.Set(ref _flg, 1, value);
        }

        public ushort Ptr
        {
            get => _ptr;
            set => _ptr = value;
        }

        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 32);
    }
}
