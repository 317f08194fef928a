/*
 * Lays out a 128-byte record as a 6-byte field, a single code byte, nine fields of 4 or 5 bytes
 * and 79 trailing bytes, all packed with no gaps. Every array is returned as a Span that aliases
 * this instance's storage, so callers read and write the raw bytes directly. The struct itself
 * gives those bytes no meaning or encoding.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EDF0
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// Code is a lone byte, so it is read and set by value rather than through a span.
        /// </summary>
        [FieldOffset(6)]
        private byte _code;
        [FieldOffset(7)]
        private fixed byte _punit[4];
        [FieldOffset(11)]
        private fixed byte _vunit[4];
        [FieldOffset(15)]
        private fixed byte _pcash[5];
        [FieldOffset(20)]
        private fixed byte _vcash[5];
        [FieldOffset(25)]
        private fixed byte _unper[4];
        [FieldOffset(29)]
        private fixed byte _cshpr[5];
        [FieldOffset(34)]
        private fixed byte _unytd[5];
        [FieldOffset(39)]
        private fixed byte _chytd[5];
        [FieldOffset(44)]
        private fixed byte _osamt[5];
        /// <summary>
        /// The 79 bytes from offset 49 pad the record out to the 128 declared in StructLayout,
        /// since 49 + 79 = 128.
        /// </summary>
        [FieldOffset(49)]
        private fixed byte _sp1[79];

        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        public byte Code { get => _code; set => _code = value; }

        public Span<byte> Punit => MemoryMarshal.CreateSpan(ref _punit[0], 4);

        public Span<byte> Vunit => MemoryMarshal.CreateSpan(ref _vunit[0], 4);

        public Span<byte> Pcash => MemoryMarshal.CreateSpan(ref _pcash[0], 5);

        public Span<byte> Vcash => MemoryMarshal.CreateSpan(ref _vcash[0], 5);

        public Span<byte> Unper => MemoryMarshal.CreateSpan(ref _unper[0], 4);

        public Span<byte> Cshpr => MemoryMarshal.CreateSpan(ref _cshpr[0], 5);

        public Span<byte> Unytd => MemoryMarshal.CreateSpan(ref _unytd[0], 5);

        public Span<byte> Chytd => MemoryMarshal.CreateSpan(ref _chytd[0], 5);

        public Span<byte> Osamt => MemoryMarshal.CreateSpan(ref _osamt[0], 5);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 79);
    }
}
