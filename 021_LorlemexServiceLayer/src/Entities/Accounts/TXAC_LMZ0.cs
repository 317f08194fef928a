/*
 * Defines a 256-byte record with a UInt16 code, a location byte, two fixed byte buffers of 10 and
 * 30 bytes, and 213 spare bytes.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts {
    using System;
    using System.Runtime.InteropServices;
    using Lorlemex.Kernel.Datatypes;

    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_LMZ0 {
        [FieldOffset(0)] private UInt16 _code;
        [FieldOffset(2)] private Byte _loc;
        [FieldOffset(3)] private fixed byte _name[10];
        [FieldOffset(13)] private fixed byte _des[30];
        /// <summary>
        /// The spare bytes run from 43 to 255, so the named fields use only the first 43 of the 256
        /// bytes.
        /// </summary>
        [FieldOffset(43)] private fixed byte _sp1[213];

        public UInt16 Code { get => _code; set => _code = value; }
        public Byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Name { get => MemoryMarshal.CreateSpan(ref _name[0], 10); }
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 30); }
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 213); }
    }
}
