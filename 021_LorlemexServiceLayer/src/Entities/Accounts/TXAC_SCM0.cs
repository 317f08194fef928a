/*
 * Maps a 256-byte record onto fixed byte offsets, so every field sits at a known position in one
 * contiguous block. Numeric fields get plain get/set properties, and fixed byte buffers are
 * exposed as spans over the struct's own storage. One flag byte is split into five boolean
 * properties that go through Bit. No property validates or converts anything, so callers handle
 * the meaning and encoding of the bytes.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size pins the struct at 256 bytes; the last field, _sp1 at offset 179 with 77 bytes, ends
    /// exactly at 256, so the declared fields fill it with no gap.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe struct TXAC_SCM0
    {
        [FieldOffset(0)]
        private fixed byte _ref[30];

        /// <summary>
        /// Offsets are packed with no alignment padding, so this uint starts at byte 30, right
        /// after the 30-byte _ref buffer; later uints sit at 34, 60, 64, 68 and 159.
        /// </summary>
        [FieldOffset(30)]
        private uint _uid;

        [FieldOffset(34)]
        private uint _parent;

        [FieldOffset(38)]
        private byte _loc;

        [FieldOffset(39)]
        private fixed byte _bin[10];

        [FieldOffset(49)]
        private byte _type;

        [FieldOffset(50)]
        private fixed byte _stkref[10];

        [FieldOffset(60)]
        private uint _length;

        [FieldOffset(64)]
        private uint _width;

        [FieldOffset(68)]
        private uint _height;

        [FieldOffset(72)]
        private fixed byte _weight[5];

        [FieldOffset(77)]
        private byte _fb1;

        [FieldOffset(78)]
        private fixed byte _tarewgt[5];

        [FieldOffset(83)]
        private fixed byte _delno[6];

        [FieldOffset(89)]
        private ushort _pkgno;

        [FieldOffset(91)]
        private fixed byte _trackno[30];

        /// <summary>
        /// The layout leaves seven bytes for Clock, from 121 up to _opid at 128, and the same seven
        /// for _mw_clock, from 147 up to _v_weight at 154.
        /// </summary>
        [FieldOffset(121)]
        private Clock _dtc;

        [FieldOffset(128)]
        private fixed byte _opid[8];

        [FieldOffset(136)]
        private fixed byte _dbr[6];

        [FieldOffset(142)]
        private fixed byte _mweight[5];

        [FieldOffset(147)]
        private Clock _mw_clock;

        [FieldOffset(154)]
        private fixed byte _v_weight[5];

        [FieldOffset(159)]
        private uint _v_divisor;

        [FieldOffset(163)]
        private fixed byte _dc_weight[5];

        [FieldOffset(168)]
        private byte _dcwi;

        [FieldOffset(169)]
        private fixed byte _alias[10];

        [FieldOffset(179)]
        private fixed byte _sp1[77];

        /// <summary>
        /// Each span starts at the buffer's first byte and has the buffer's declared length, so
        /// writing through it changes this instance directly; called on a copy of the struct, the
        /// writes land in that copy instead.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 30);
        public uint Uid { get => _uid; set => _uid = value; }
        public uint Parent { get => _parent; set => _parent = value; }
        public byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Bin => MemoryMarshal.CreateSpan(ref _bin[0], 10);
        public byte Type { get => _type; set => _type = value; }
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);
        public uint Length { get => _length; set => _length = value; }
        public uint Width { get => _width; set => _width = value; }
        public uint Height { get => _height; set => _height = value; }
        public Span<byte> Weight => MemoryMarshal.CreateSpan(ref _weight[0], 5);
        /// <summary>
        /// Fb1_0 to Fb1_4 each use one bit of _fb1, with masks 1, 2, 4, 8 and 16; bits 5 to 7 have
        /// no property.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0b00_0000_0001); set => Bit.Set(ref _fb1, 0b00_0000_0001, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0b00_0000_0010); set => Bit.Set(ref _fb1, 0b00_0000_0010, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0b00_0000_0100); set => Bit.Set(ref _fb1, 0b00_0000_0100, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0b00_0000_1000); set => Bit.Set(ref _fb1, 0b00_0000_1000, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0b00_0001_0000); set => Bit.Set(ref _fb1, 0b00_0001_0000, value); }
        public Span<byte> Tarewgt => MemoryMarshal.CreateSpan(ref _tarewgt[0], 5);
        public Span<byte> Delno => MemoryMarshal.CreateSpan(ref _delno[0], 6);
        public ushort Pkgno { get => _pkgno; set => _pkgno = value; }
        public Span<byte> Trackno => MemoryMarshal.CreateSpan(ref _trackno[0], 30);

        public Clock Dtc
        {
            get => _dtc;
            set => _dtc = value;
        }

        public Span<byte> Opid => MemoryMarshal.CreateSpan(ref _opid[0], 8);
        public Span<byte> Dbr => MemoryMarshal.CreateSpan(ref _dbr[0], 6);
        public Span<byte> Mweight => MemoryMarshal.CreateSpan(ref _mweight[0], 5);

        public Clock Mw_clock
        {
            get => _mw_clock;
            set => _mw_clock = value;
        }

        public Span<byte> V_weight => MemoryMarshal.CreateSpan(ref _v_weight[0], 5);
        public uint V_divisor { get => _v_divisor; set => _v_divisor = value; }
        public Span<byte> Dc_weight => MemoryMarshal.CreateSpan(ref _dc_weight[0], 5);
        public byte Dcwi { get => _dcwi; set => _dcwi = value; }
        public Span<byte> Alias => MemoryMarshal.CreateSpan(ref _alias[0], 10);
        /// <summary>
        /// Sp1 covers the last 77 bytes up to the end of the record, and can be read or filled like
        /// any other buffer.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 77);
    }
}
