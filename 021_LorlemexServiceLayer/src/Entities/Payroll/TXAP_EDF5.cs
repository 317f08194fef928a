/*
 * Lays out a 128-byte block as Ref, Code, two Date2 values at offsets 7 and 10, a flag byte at 13,
 * four- and five-byte buffers at 14 and 18, and a 105-byte buffer to the end. Buffers are spans
 * over the instance's bytes, and the flag byte holds two booleans.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EDF5
    {
        [FieldOffset(0)]
        private fixed byte _ref[6]; //length = 6
        [FieldOffset(6)]
        private byte _code;
        [FieldOffset(7)]
        private Date2 _start;
        [FieldOffset(10)]
        private Date2 _stop;
        [FieldOffset(13)]
        private byte _flags;
        [FieldOffset(14)]
        private fixed byte _per[4]; //length = 4
        [FieldOffset(18)]
        private fixed byte _ytd[5]; //length = 5
        [FieldOffset(23)]
        private fixed byte _sp1[105]; //length = 105

        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6); //length = 6
        public byte Code { get => _code; set => _code = value; }
        public Date2 Start { get => _start; set => _start = value; }
        public Date2 Stop { get => _stop; set => _stop = value; }
        /// <summary>
        /// Flags_0 and Flags_1 pass 1 and 2 to Bit with _flags by ref, so each setter writes its
        /// own part of the byte inside this struct.
        /// </summary>
        public bool Flags_0 { get => Bit.IsSet(_flags, 1); set => Bit.Set(ref _flags, 1, value); }
        public bool Flags_1 { get => Bit.IsSet(_flags, 2); set => Bit.Set(ref _flags, 2, value); }
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 4); //length = 4
        public Span<byte> Ytd => MemoryMarshal.CreateSpan(ref _ytd[0], 5); //length = 5
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 105); //length = 105
    }
}
