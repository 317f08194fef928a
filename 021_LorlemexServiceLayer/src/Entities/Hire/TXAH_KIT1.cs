/*
 * Maps a 64-byte block onto named fields at fixed offsets: byte arrays come out as spans, single
 * bytes as get/set properties, and the byte at 43 as four boolean flags. The fields tile the block
 * with no gap or overlap, from Kit at 0 to Ahs at 63.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Size 64 and the explicit offsets fix the layout, so lengthening any buffer means shifting
    /// every later offset by the same amount.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAH_KIT1
    {
        [FieldOffset(0)]
        private fixed byte _kit[10];
        /// <summary>
        /// The span views the buffer in place rather than copying it, so writes through it change
        /// this instance; read from a copy of the struct, it views that copy.
        /// </summary>
        public Span<byte> Kit => MemoryMarshal.CreateSpan<byte>(ref _kit[0], 10);

        [FieldOffset(10)]
        private byte _rtyp;
        public byte Rtyp { get { return _rtyp; } set { _rtyp = value; } }

        [FieldOffset(11)]
        private fixed byte _des[30];
        /// <summary>
        /// CreateSpan does not check the length against the buffer, so 30 has to match _des; the
        /// field ends at 11 + 30 = 41, where Cmd starts.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 30);

        [FieldOffset(41)]
        private byte _cmd;
        public byte Cmd { get { return _cmd; } set { _cmd = value; } }

        [FieldOffset(42)]
        private byte _iop;
        public byte Iop { get { return _iop; } set { _iop = value; } }

        [FieldOffset(43)]
        private byte _flg;
        /// <summary>
        /// Flg_0 to Flg_3 map to masks 0x01, 0x02, 0x04 and 0x08 of the byte at 43, handled through
        /// Bit; bits 0x10 to 0x80 have no property.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 0x01);
            set => Bit.Set(ref _flg, 0x01, value);
        }
        public bool Flg_1
        {
            get => Bit.IsSet(_flg, 0x02);
            set => Bit.Set(ref _flg, 0x02, value);
        }
        public bool Flg_2
        {
            get => Bit.IsSet(_flg, 0x04);
            set => Bit.Set(ref _flg, 0x04, value);
        }
        public bool Flg_3
        {
            get => Bit.IsSet(_flg, 0x08);
            set => Bit.Set(ref _flg, 0x08, value);
        }

        [FieldOffset(44)]
        private byte _sac;
        public byte Sac { get { return _sac; } set { _sac = value; } }

        [FieldOffset(45)]
        private byte _vgd;
        public byte Vgd { get { return _vgd; } set { _vgd = value; } }

        [FieldOffset(46)]
        private fixed byte _sp1[9];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 9);

        /// <summary>
        /// Sp1 ends at 46 + 9 = 55, and nine single-byte fields then fill 55 through 63.
        /// </summary>
        [FieldOffset(55)]
        private byte _thrs;
        public byte Thrs { get { return _thrs; } set { _thrs = value; } }

        [FieldOffset(56)]
        private byte _phs;
        public byte Phs { get { return _phs; } set { _phs = value; } }

        [FieldOffset(57)]
        private byte _ths;
        public byte Ths { get { return _ths; } set { _ths = value; } }

        [FieldOffset(58)]
        private byte _hhs;
        public byte Hhs { get { return _hhs; } set { _hhs = value; } }

        [FieldOffset(59)]
        private byte _ohs;
        public byte Ohs { get { return _ohs; } set { _ohs = value; } }

        [FieldOffset(60)]
        private byte _mhs;
        public byte Mhs { get { return _mhs; } set { _mhs = value; } }

        [FieldOffset(61)]
        private byte _qhs;
        public byte Qhs { get { return _qhs; } set { _qhs = value; } }

        [FieldOffset(62)]
        private byte _shs;
        public byte Shs { get { return _shs; } set { _shs = value; } }

        [FieldOffset(63)]
        private byte _ahs;
        public byte Ahs { get { return _ahs; } set { _ahs = value; } }
    }
}
