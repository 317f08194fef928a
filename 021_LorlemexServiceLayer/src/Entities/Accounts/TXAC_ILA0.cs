/*
 * Maps a 128-byte image with an itype byte, a 10-byte ref, two 2-byte values, a flag byte holding
 * two flags, and a 60-byte descr. Filler takes it to 128. Byte arrays are returned as Spans that
 * write straight into the instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_ILA0
    {
        #region Prop 'itype'.

        [FieldOffset(0)]
        private byte _itype;

        public byte Itype { get { return _itype; } set { _itype = value; } }

        #endregion

        #region Prop 'ref'.

        [FieldOffset(1)]
        private fixed byte _ref[10];

        public Span<byte> Ref { get { return MemoryMarshal.CreateSpan(ref _ref[0], 10); } }

        #endregion

        #region Prop 'uid'.

        /// <summary>
        /// Uid here is a 2-byte ushort at offsets 11 to 12, not the 4-byte uid used in TXAC_ICR0,
        /// TXAC_ICR1 and TXAC_IMG0.
        /// </summary>
        [FieldOffset(11)]
        private ushort _uid;

        public ushort Uid { get { return _uid; } set { _uid = value; } }

        #endregion

        #region Prop 'lang'.

        [FieldOffset(13)]
        private ushort _lang;

        public ushort Lang { get { return _lang; } set { _lang = value; } }

        #endregion

        #region Prop 'flg' Bit '0'.

        [FieldOffset(15)]
        private byte _flg;

        public bool Flg_0 { get { return Bit.IsSet(_flg, 1); } set { Bit.Set(ref _flg, 1, value); } }

        #endregion

        #region Prop 'flg' Bit '1'.


        /// <summary>
        /// Flg_1 has no field of its own and uses _flg at offset 15, passing 2 where Flg_0 passes
        /// 1.
        /// </summary>
        public bool Flg_1 { get { return Bit.IsSet(_flg, 2); } set { Bit.Set(ref _flg, 2, value); } }

        #endregion

        #region Prop 'descr'.

        [FieldOffset(16)]
        private fixed byte _descr[60];

        public Span<byte> Descr { get { return MemoryMarshal.CreateSpan(ref _descr[0], 60); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// descr ends at 75, so 76 + 52 = 128.
        /// </summary>
        [FieldOffset(76)]
        private fixed byte _sp1[52];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 52); } }

        #endregion
    }
}
