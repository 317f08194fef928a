/*
 * Fixed 64-byte record: a byte at 0, a 16-bit Cac at the unaligned offset 1, and a Date2 at 3. A
 * 34-byte Sp1 follows from 6 to 39, then six 32-bit values packed from 40 to 63.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_CDY0
    {
        [FieldOffset(0)]
        private byte _sln;
        public byte Sln { get => _sln; set => _sln = value; }
        [FieldOffset(1)]
        private ushort _cac;
        public ushort Cac { get => _cac; set => _cac = value; }
        [FieldOffset(3)]
        private Date2 _ncd;
        public Date2 Ncd { get => _ncd; set => _ncd = value; }
        /// <summary>
        /// Starting at 6 leaves bytes 3 to 5 for Ncd.
        /// </summary>
        [FieldOffset(6)]
        private fixed byte _sp1[34];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 34); }
        /// <summary>
        /// The six uint fields at 40, 44, 48, 52, 56 and 60 take four bytes each, so Pld ends
        /// exactly at 64.
        /// </summary>
        [FieldOffset(40)]
        private uint _pfc;
        public uint Pfc { get => _pfc; set => _pfc = value; }
        [FieldOffset(44)]
        private uint _plc;
        public uint Plc { get => _plc; set => _plc = value; }
        [FieldOffset(48)]
        private uint _pfi;
        public uint Pfi { get => _pfi; set => _pfi = value; }
        [FieldOffset(52)]
        private uint _lfi;
        public uint Lfi { get => _lfi; set => _lfi = value; }
        [FieldOffset(56)]
        private uint _pfd;
        public uint Pfd { get => _pfd; set => _pfd = value; }
        [FieldOffset(60)]
        private uint _pld;
        public uint Pld { get => _pld; set => _pld = value; }
    }
}
