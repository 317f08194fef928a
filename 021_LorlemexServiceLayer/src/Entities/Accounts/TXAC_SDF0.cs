/*
 * Places the six fields of a 128-byte record at explicit offsets, with the 10-byte _ref and the
 * trailing _sp1 exposed as spans that write into the struct's own bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    unsafe struct TXAC_SDF0
    {
        [FieldOffset(0)]
        private byte _pln;

        /// <summary>
        /// _sup and _uid are uints at offsets 1 and 5, so neither is aligned; _sp1 at 21 with 107
        /// bytes ends exactly at 128.
        /// </summary>
        [FieldOffset(1)]
        private uint _sup;

        [FieldOffset(5)]
        private uint _uid;

        [FieldOffset(9)]
        private ushort _cont;

        [FieldOffset(11)]
        private fixed byte _ref[10];

        [FieldOffset(21)]
        private fixed byte _sp1[107];

        public byte Pln { get => _pln; set => _pln = value; }
        public uint Sup { get => _sup; set => _sup = value; }
        public uint Uid { get => _uid; set => _uid = value; }
        public ushort Cont { get => _cont; set => _cont = value; }
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 107);
    }
}
