/*
 * Describes a 128-byte record that mixes single bytes, fixed byte buffers, three UInt32 sizes and
 * one flag byte, each at an explicit offset. Buffers are reached through spans over the struct's
 * own bytes, and flags through bool properties.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts {
    using System;
    using System.Runtime.InteropServices;
    using Lorlemex.Kernel.Datatypes;

    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_LMB0 {
        [FieldOffset(0)] private Byte _loc;
        [FieldOffset(1)] private fixed byte _bin[10];
        [FieldOffset(11)] private Byte _cat;
        /// <summary>
        /// Only the three lowest bits of this byte are exposed, as Fb1_0 to Fb1_2 with masks 1, 2
        /// and 4.
        /// </summary>
        [FieldOffset(12)] private Byte _fb1;
        [FieldOffset(13)] private fixed byte _stk[10];
        [FieldOffset(23)] private fixed byte _cap[5];
        /// <summary>
        /// _cap takes offsets 23 to 27, so _depth starts at 28, a four-byte boundary, with _width
        /// at 32 and _height at 36.
        /// </summary>
        [FieldOffset(28)] private UInt32 _depth;
        [FieldOffset(32)] private UInt32 _width;
        [FieldOffset(36)] private UInt32 _height;
        [FieldOffset(40)] private fixed byte _dcon[10];
        /// <summary>
        /// The 60 bytes run from 50 to 109; adding the 18 spare bytes from 110 makes exactly 128.
        /// </summary>
        [FieldOffset(50)] private fixed byte _remarks[60];
        [FieldOffset(110)] private fixed byte _sp1[18];

        public Byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Bin { get => MemoryMarshal.CreateSpan(ref _bin[0], 10); }
        public Byte Cat { get => _cat; set => _cat = value; }
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
        /// <summary>
        /// Each span points into this instance's own bytes, so it stays valid only while that
        /// storage does.
        /// </summary>
        public Span<byte> Stk { get => MemoryMarshal.CreateSpan(ref _stk[0], 10); }
        public Span<byte> Cap { get => MemoryMarshal.CreateSpan(ref _cap[0], 5); }
        public UInt32 Depth { get => _depth; set => _depth = value; }
        public UInt32 Width { get => _width; set => _width = value; }
        public UInt32 Height { get => _height; set => _height = value; }
        public Span<byte> Dcon { get => MemoryMarshal.CreateSpan(ref _dcon[0], 10); }
        public Span<byte> Remarks { get => MemoryMarshal.CreateSpan(ref _remarks[0], 60); }
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 18); }
    }
}
