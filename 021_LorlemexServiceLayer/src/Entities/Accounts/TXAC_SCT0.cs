/*
 * Maps a 128-byte record onto fixed byte offsets. Its numeric fields are exposed as get/set
 * properties, two byte buffers as spans over the struct's storage, and four bits of one flag byte
 * as booleans through Bit. Nothing is checked or converted on the way in or out.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    unsafe struct TXAC_SCT0
    {
        [FieldOffset(0)]
        private fixed byte _des[30];

        /// <summary>
        /// Four uints follow the 30-byte _des buffer back to back, at offsets 30, 34, 38 and 42,
        /// with no alignment padding.
        /// </summary>
        [FieldOffset(30)]
        private uint _frt;

        [FieldOffset(34)]
        private uint _crt;

        [FieldOffset(38)]
        private uint _ifrt;

        [FieldOffset(42)]
        private uint _icrt;

        [FieldOffset(46)]
        private ushort _scg;

        [FieldOffset(48)]
        private byte _flg;

        [FieldOffset(49)]
        private byte _minterm;

        [FieldOffset(50)]
        private byte _tnpd;

        [FieldOffset(51)]
        private byte _dfrq;

        [FieldOffset(52)]
        private byte _acp;

        /// <summary>
        /// This uint starts at odd offset 53, straight after the single byte at 52.
        /// </summary>
        [FieldOffset(53)]
        private uint _workflow;

        [FieldOffset(57)]
        private byte _sp1;

        [FieldOffset(58)]
        private ushort _dmfv;

        [FieldOffset(60)]
        private fixed byte _sp2[68];

        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        public uint Frt { get => _frt; set => _frt = value; }
        public uint Crt { get => _crt; set => _crt = value; }
        public uint Ifrt { get => _ifrt; set => _ifrt = value; }
        public uint Icrt { get => _icrt; set => _icrt = value; }
        public ushort Scg { get => _scg; set => _scg = value; }
        /// <summary>
        /// Flg_0 to Flg_3 use masks 1, 2, 4 and 8 of _flg; bits 4 to 7 have no property.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 0b00_0001); set => Bit.Set(ref _flg, 0b00_0001, value); }
        public bool Flg_1 { get => Bit.IsSet(_flg, 0b00_0010); set => Bit.Set(ref _flg, 0b00_0010, value); }
        public bool Flg_2 { get => Bit.IsSet(_flg, 0b00_0100); set => Bit.Set(ref _flg, 0b00_0100, value); }
        public bool Flg_3 { get =>Bit.IsSet(_flg, 0b00_1000); set => Bit.Set(ref _flg, 0b00_1000, value); }
        public byte Minterm { get => _minterm; set => _minterm = value; }
        public byte Tnpd { get => _tnpd; set => _tnpd = value; }
        public byte Dfrq { get => _dfrq; set => _dfrq = value; }
        public byte Acp { get => _acp; set => _acp = value; }
        public uint Workflow { get => _workflow; set => _workflow = value; }
        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        public ushort Dmfv { get => _dmfv; set => _dmfv = value; }
        /// <summary>
        /// _sp2 runs from offset 60 to the 128-byte end, and like Des it writes straight into this
        /// instance's bytes.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 68);
    }
}
