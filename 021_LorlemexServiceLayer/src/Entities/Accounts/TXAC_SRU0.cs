/*
 * Maps a 1024-byte record onto explicit offsets with no padding between fields. Single-byte and
 * uint fields are read and written directly through properties. Byte arrays are exposed as spans
 * that point into this struct instance, so writing through a span changes the record in place. Sp1
 * takes whatever the named fields leave over.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.MemoryMarshal;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = sizeof(byte) * 1024)]
    internal unsafe struct TXAC_SRU0
    {
        [FieldOffset(0)]
        private byte _stg;
        /// <summary>
        /// Priority sits at offset 1 and covers bytes 1 to 4, so it is unaligned and the next field
        /// has to start at 5.
        /// </summary>
        [FieldOffset(1)]
        private uint _priority;
        [FieldOffset(5)]
        private byte _ptype;
        [FieldOffset(6)]
        private byte _stype;
        [FieldOffset(7)]
        private byte _rtype;
        [FieldOffset(8)]
        private fixed byte _rate[2];
        [FieldOffset(10)]
        private byte _period;
        [FieldOffset(11)]
        private fixed byte _stk_ref[10];
        [FieldOffset(21)]
        private byte _ctype;
        [FieldOffset(22)]
        private byte _psp;
        /// <summary>
        /// Sp1 runs from 23 to the end, since 23 + 1001 = 1024, so it must shrink by the same
        /// amount if a named field is added or widened.
        /// </summary>
        [FieldOffset(23)]
        private fixed byte _sp1[1001];

        public byte Stg { get => _stg; set => _stg = value; }
        public uint Priority { get => _priority; set => _priority = value; }
        public byte Ptype { get => _ptype; set => _ptype = value; }
        public byte Stype { get => _stype; set => _stype = value; }
        public byte Rtype { get => _rtype; set => _rtype = value; }
        /// <summary>
        /// The span points at this instance's storage, so it is valid only while that instance
        /// exists, and on a copied struct it changes the copy.
        /// </summary>
        public Span<byte> Rate => CreateSpan<byte>(ref _rate[0], 2);
        public byte Period { get => _period; set => _period = value; }
        public Span<byte> Stk_ref => CreateSpan<byte>(ref _stk_ref[0], 10);
        public byte Ctype { get => _ctype; set => _ctype = value; }
        public byte Psp { get => _psp; set => _psp = value; }
        public Span<byte> Sp1 => CreateSpan<byte>(ref _sp1[0], 1001);
    }
}
