/*
 * Gives a fixed 128-byte record an explicit layout, so each field sits at a set byte offset and
 * the struct maps directly onto raw storage of that size. Byte runs are held in small wrapper
 * structs whose declared Size sets the run length. Properties expose those runs as spans over the
 * struct's own bytes, and three boolean properties share one flag byte.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Offsets and sizes tile the 128 bytes with no gap or overlap; for example _sp3 starts at 0x4b
    /// and is 0x35 long, ending at 0x80, so moving or resizing any field means shifting its
    /// neighbours to match.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CCF1
    {
        /// <summary>
        /// Ref occupies 0x00 to 0x09 and Csr 0x0a to 0x13; each 10-byte run has only its first byte
        /// as a C# member, and the rest comes from the wrapper's Size.
        /// </summary>
        [FieldOffset(0x00)] private RefBuffer _ref;
        [FieldOffset(0x0a)] private CsrBuffer _csr;
        [FieldOffset(0x14)] private CquBuffer _cqu;

        [FieldOffset(0x19)] private Sp1Buffer _sp1;

        [FieldOffset(0x1c)] private byte _flg;
        [FieldOffset(0x1d)] private byte _rct;

        [FieldOffset(0x1e)] private Sp2Buffer _sp2;

        /// <summary>
        /// Both uint fields sit on 4-byte boundaries, at 0x20 and 0x24, and are stored in the
        /// machine's native byte order.
        /// </summary>
        [FieldOffset(0x20)]  private uint _ptr4;
        [FieldOffset(0x24)]  private uint _arptr;

        /// <summary>
        /// Seven 5-byte runs follow back to back from 0x28 to 0x4a, each offset being the previous
        /// one plus 5 (0x28, 0x2d, 0x32 and so on).
        /// </summary>
        [FieldOffset(0x28)] private LengthBuffer _length;
        [FieldOffset(0x2d)] private BreadthBuffer _breadth;
        [FieldOffset(0x32)] private DepthBuffer _depth;
        [FieldOffset(0x37)] private MinQtyBuffer _min_qty;
        [FieldOffset(0x3c)] private MaxQtyBuffer _max_qty;
        [FieldOffset(0x41)] private MultipleQtyBuffer _multiple_qty;
        [FieldOffset(0x46)] private DefQtyBuffer _def_qty;

        [FieldOffset(0x4b)] private Sp3Buffer _sp3;


        /// <summary>
        /// Each wrapper declares one byte, but its StructLayout Size reserves the full run, and the
        /// span properties rely on that Size to reach every byte.
        /// </summary>
        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x0a)]
        public struct RefBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x0a)]
        public struct CsrBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct CquBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x03)]
        public struct Sp1Buffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x02)]
        public struct Sp2Buffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct LengthBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct BreadthBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct DepthBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct MinQtyBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct MaxQtyBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct MultipleQtyBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x05)]
        public struct DefQtyBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x35)]
        public struct Sp3Buffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// The span starts at a ref to the first byte of this instance's field, so writes through
        /// it change the struct in place, and it is valid only as long as that storage is; its
        /// length must equal the wrapper's Size.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 0x0a);
        public Span<byte>    Csr => MemoryMarshal.CreateSpan(ref _csr.FixedElementField, 0x0a);
        public Span<byte>    Cqu => MemoryMarshal.CreateSpan(ref _cqu.FixedElementField, 0x05);
        public Span<byte>    Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 0x03);
        /// <summary>
        /// Flg_0, Flg_1 and Flg_2 all read and write the single byte _flg at 0x1c, each passing its
        /// own value (1, 2 or 4) to Bit; the setter passes _flg by ref so that the change lands in
        /// this instance.
        /// </summary>
        public bool          Flg_0 {
            get => Bit.IsSet(_flg, 1);
            set => Bit.Set(ref _flg, 1, value);
        }

        public bool Flg_1 {
            get => Bit.IsSet(_flg, 2);
            set => Bit.Set(ref _flg, 2, value);
        }

        public bool Flg_2 {
            get => Bit.IsSet(_flg, 4);
            set => Bit.Set(ref _flg, 4, value);
        }

        public byte       Rct                     { get => _rct;                                     set => _rct = value; }
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 0x02);
        public uint       Ptr4                    { get => _ptr4;                                    set => _ptr4 = value; }
        public uint       Arptr                   { get => _arptr;                                   set => _arptr = value; }
        public Span<byte> Length => MemoryMarshal.CreateSpan(ref _length.FixedElementField, 0x05);
        public Span<byte> Breadth => MemoryMarshal.CreateSpan(ref _breadth.FixedElementField, 0x05);
        public Span<byte> Depth => MemoryMarshal.CreateSpan(ref _depth.FixedElementField, 0x05);
        public Span<byte> Min_qty => MemoryMarshal.CreateSpan(ref _min_qty.FixedElementField, 0x05);
        public Span<byte> Max_qty => MemoryMarshal.CreateSpan(ref _max_qty.FixedElementField, 0x05);
        public Span<byte> Multiple_qty => MemoryMarshal.CreateSpan(ref _multiple_qty.FixedElementField, 0x05);
        public Span<byte> Def_qty => MemoryMarshal.CreateSpan(ref _def_qty.FixedElementField, 0x05);
        /// <summary>
        /// Sp3 covers the 0x35 trailing bytes, up to the end of the record.
        /// </summary>
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3.FixedElementField, 0x35);
    }
}
