/*
 * Maps a 64-byte block onto fixed offsets, mixing byte buffers exposed as spans with single bytes,
 * a ushort at 22 and a uint at 24. The fields run without gap from Kit at 0 to a 34-byte Sp1 that
 * fills 30 to 63.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAH_KIT2
    {
        [FieldOffset(0)]
        private fixed byte _kit[10];
        public Span<byte> Kit => MemoryMarshal.CreateSpan<byte>(ref _kit[0], 10);

        [FieldOffset(10)]
        private byte _rtyp;
        public byte Rtyp { get { return _rtyp; } set { _rtyp = value; } }

        [FieldOffset(11)]
        private fixed byte _comp[10];
        public Span<byte> Comp => MemoryMarshal.CreateSpan<byte>(ref _comp[0], 10);

        [FieldOffset(21)]
        private byte _ctyp;
        public byte Ctyp { get { return _ctyp; } set { _ctyp = value; } }

        /// <summary>
        /// Cnt and Cqty are read straight from the struct's memory, so their byte order is the
        /// host's; offsets 22 and 24 keep them on 2- and 4-byte boundaries.
        /// </summary>
        [FieldOffset(22)]
        private ushort _cnt;
        public ushort Cnt { get { return _cnt; } set { _cnt = value; } }

        [FieldOffset(24)]
        private uint _cqty;
        public uint Cqty { get { return _cqty; } set { _cqty = value; } }

        [FieldOffset(28)]
        private byte _cti;
        public byte Cti { get { return _cti; } set { _cti = value; } }

        [FieldOffset(29)]
        private byte _flg;
        /// <summary>
        /// Only mask 0x01 of the byte at 29 has a property; the other seven bits are not exposed.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 0x01);
            set => Bit.Set(ref _flg, 0x01, value);
        }

        [FieldOffset(30)]
        private fixed byte _sp1[34];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 34);
    }
}
