/*
 * Overlays a 1024-byte record whose named fields fill the first 19 bytes at explicit offsets,
 * followed by one spare buffer. Fields are reached through get/set properties, spans over the
 * fixed buffers, and bool properties for bits of the flag byte.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <remarks>Structure size is 1024 bytes.</remarks>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    unsafe struct TXAC_PRQ0
    {
        #region Structure

        /// <summary>
        /// Each Date2 takes a 3-byte slot: _dlu at 0, then _tlu at 3, _dlo at 5 and _dlc at 8, with
        /// _fb1 at 11.
        /// </summary>
        [FieldOffset(0)]
        private Date2 _dlu;
        [FieldOffset(3)]
        private fixed byte _tlu[2];
        [FieldOffset(5)]
        private Date2 _dlo;
        [FieldOffset(8)]
        private Date2 _dlc;
        [FieldOffset(11)]
        private byte _fb1;
        [FieldOffset(12)]
        private byte _cpl;
        [FieldOffset(13)]
        private fixed byte _olt[2];
        [FieldOffset(15)]
        private byte _bro;
        [FieldOffset(16)]
        private byte _cri;
        [FieldOffset(17)]
        private byte _qto;
        [FieldOffset(18)]
        private byte _rs;
        [FieldOffset(19)]
        private fixed byte _sp1[1005]; // This represents a 1005-byte array.

        #endregion

        #region Properties

        public Date2 Dlu { get => _dlu; set => _dlu = value; }
        public Span<byte> Tlu { get => MemoryMarshal.CreateSpan(ref _tlu[0], 2); }
        public Date2 Dlo { get => _dlo; set => _dlo = value; }
        public Date2 Dlc { get => _dlc; set => _dlc = value; }
        /// <summary>
        /// Only the three low bits of _fb1 (masks 0x1, 0x2, 0x4) have properties; the upper five
        /// bits are not reachable through this struct.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0x1); set => Bit.Set(ref _fb1, 0x1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0x2); set => Bit.Set(ref _fb1, 0x2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0x4); set => Bit.Set(ref _fb1, 0x4, value); }
        public byte Cpl { get => _cpl; set => _cpl = value; }
        public Span<byte> Olt { get => MemoryMarshal.CreateSpan(ref _olt[0], 2); }
        public byte Bro { get => _bro; set => _bro = value; }
        public byte Cri { get => _cri; set => _cri = value; }
        public byte Qto { get => _qto; set => _qto = value; }
        public byte Rs { get => _rs; set => _rs = value; }
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 1005); }

        #endregion
    }
}
