/*
 * Lays out a 64-byte record of three fixed-length byte fields, a single byte, a flag byte and
 * filler, with the flag byte read and written through two boolean properties.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_SLD0
    {
        [FieldOffset(0)]
        private unsafe fixed byte _nam[8];
        [FieldOffset(8)]
        private unsafe fixed byte _des[35];
        [FieldOffset(43)]
        private unsafe fixed byte _cds[15];
        [FieldOffset(58)]
        private Byte            _oldfno;
        /// <summary>
        /// Both Flg_0 and Flg_1 use this one byte and differ only in the argument, 1 or 2, that
        /// they pass to Bit.
        /// </summary>
        [FieldOffset(59)]
        private Byte            _flg;
        /// <summary>
        /// The three byte fields take 8 + 35 + 15 = 58 bytes and the two single bytes end at 60, so
        /// these 4 bytes complete the 64.
        /// </summary>
        [FieldOffset(60)]
        private unsafe fixed byte _sp1[4];

        #region Properties
        public Span<byte> Nam => MemoryMarshal.CreateSpan(ref _nam[0], 8);
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 35);
        public Span<byte> Cds => MemoryMarshal.CreateSpan(ref _cds[0], 15);
        public byte Oldfno { get => _oldfno; set => _oldfno = value; }
        public bool Flg_0 { get => Bit.IsSet(_flg, 1); set => Bit.Set(ref _flg, 1, value); }
        public bool Flg_1 { get => Bit.IsSet(_flg, 2); set => Bit.Set(ref _flg, 2, value); }

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4);
        #endregion
    }
}
