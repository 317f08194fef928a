/*
 * Describes a fixed 1024-byte record as an explicitly laid-out unmanaged struct, with each private
 * field at a hard-coded byte offset. Public properties expose those bytes in three ways: as
 * Span<byte> views over the struct's own storage, as a single byte, or as individual bits of one
 * flag byte. The FieldOffset values define where each piece of data sits within the 1024 bytes, so
 * moving one relocates that data in the record.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Fields tile the 1024 bytes with no gap or overlap: 15+3+1 reach 19, nine 4-byte blocks reach
    /// 55, one byte reaches 56, two 100-byte blocks reach 256, 8 bytes reach 264, and 760 more end
    /// exactly at 1024. Resizing any field means shifting every later offset and shrinking _sp3 to
    /// keep Size.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_OSD0
    {
        [FieldOffset(0)]
        private fixed byte _des[15];
        [FieldOffset(15)]
        private fixed byte _sp1[3];
        /// <summary>
        /// One byte holding seven independent bits; Flg_0 to Flg_6 each map to one mask from 0x01
        /// to 0x40, and no property reads or writes the top bit 0x80.
        /// </summary>
        [FieldOffset(18)]
        private byte _flg;
        [FieldOffset(19)]
        private fixed byte _rate1[4];
        [FieldOffset(23)]
        private fixed byte _marg1[4];
        [FieldOffset(27)]
        private fixed byte _rate2[4];
        [FieldOffset(31)]
        private fixed byte _marg2[4];
        [FieldOffset(35)]
        private fixed byte _rate3[4];
        [FieldOffset(39)]
        private fixed byte _marg3[4];
        [FieldOffset(43)]
        private fixed byte _rate4[4];
        [FieldOffset(47)]
        private fixed byte _marg4[4];
        [FieldOffset(51)]
        private fixed byte _rate5[4];
        [FieldOffset(55)]
        private byte _sp2;
        [FieldOffset(56)]
        private fixed byte _sales[100];
        [FieldOffset(156)]
        private fixed byte _cos[100];
        [FieldOffset(256)]
        private fixed byte _userid[8];
        [FieldOffset(264)]
        private fixed byte _sp3[760];

        /// <summary>
        /// Each span is built from a ref to element 0 of the fixed buffer, so it aliases this
        /// struct's bytes rather than copying them; writes through the span change the record, and
        /// the length passed must match the buffer's declared size.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 3);
        /// <summary>
        /// The mask passed to Bit.IsSet and Bit.Set selects one bit of _flg, and the setter passes
        /// _flg by ref so the change is made on the field itself.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 0B_0000_0001); set => Bit.Set(ref _flg, 0B_0000_0001, value); }
        public bool Flg_1 { get => Bit.IsSet(_flg, 0B_0000_0010); set => Bit.Set(ref _flg, 0B_0000_0010, value); }
        public bool Flg_2 { get => Bit.IsSet(_flg, 0B_0000_0100); set => Bit.Set(ref _flg, 0B_0000_0100, value); }
        public bool Flg_3 { get => Bit.IsSet(_flg, 0B_0000_1000); set => Bit.Set(ref _flg, 0B_0000_1000, value); }
        public bool Flg_4 { get => Bit.IsSet(_flg, 0B_0001_0000); set => Bit.Set(ref _flg, 0B_0001_0000, value); }
        public bool Flg_5 { get => Bit.IsSet(_flg, 0B_0010_0000); set => Bit.Set(ref _flg, 0B_0010_0000, value); }
        public bool Flg_6 { get => Bit.IsSet(_flg, 0B_0100_0000); set => Bit.Set(ref _flg, 0B_0100_0000, value); }
        public Span<byte> Rate1 => MemoryMarshal.CreateSpan(ref _rate1[0], 4);
        public Span<byte> Marg1 => MemoryMarshal.CreateSpan(ref _marg1[0], 4);
        public Span<byte> Rate2 => MemoryMarshal.CreateSpan(ref _rate2[0], 4);
        public Span<byte> Marg2 => MemoryMarshal.CreateSpan(ref _marg2[0], 4);
        public Span<byte> Rate3 => MemoryMarshal.CreateSpan(ref _rate3[0], 4);
        public Span<byte> Marg3 => MemoryMarshal.CreateSpan(ref _marg3[0], 4);
        public Span<byte> Rate4 => MemoryMarshal.CreateSpan(ref _rate4[0], 4);
        public Span<byte> Marg4 => MemoryMarshal.CreateSpan(ref _marg4[0], 4);
        public Span<byte> Rate5 => MemoryMarshal.CreateSpan(ref _rate5[0], 4);
        public byte Sp2 { get => _sp2; set => _sp2 = value; }
        public Span<byte> Sales => MemoryMarshal.CreateSpan(ref _sales[0], 100);
        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos[0], 100);
        public Span<byte> Userid => MemoryMarshal.CreateSpan(ref _userid[0], 8);
        /// <summary>
        /// _sp3 spans bytes 264 to 1023, the last 760 bytes of the record, and is exposed whole.
        /// </summary>
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 760);
    }
}
