/*
 * Maps a 1024-byte image holding a type byte, 4-byte uid, two 2-byte values, a flag byte and a
 * 4-byte background. These scalars occupy only the first 14 bytes, and the rest is filler reached
 * as a Span. Multi-byte values sit at odd offsets in native byte order.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_ICR0
    {
        #region Prop 'type'.

        [FieldOffset(0)]
        private byte _type;

        public byte Type { get { return _type; } set { _type = value; } }

        #endregion

        #region Prop 'uid'.

        [FieldOffset(1)]
        private uint _uid;

        public uint Uid { get { return _uid; } set { _uid = value; } }

        #endregion

        #region Prop 'site'.

        [FieldOffset(5)]
        private ushort _site;

        public ushort Site { get { return _site; } set { _site = value; } }

        #endregion

        #region Prop 'category'.

        [FieldOffset(7)]
        private ushort _category;

        public ushort Category { get { return _category; } set { _category = value; } }

        #endregion

        #region Prop 'flg' Bit '0'.

        [FieldOffset(9)]
        private byte _flg;

        public bool Flg_0 { get { return Bit.IsSet(_flg, 1); } set { Bit.Set(ref _flg, 1, value); } }

        #endregion

        #region Prop 'flg' Bit '1'.


        /// <summary>
        /// Flg_1 has no field of its own. Flg_0 and Flg_1 both pass _flg at offset 9 by ref to Bit,
        /// with 1 and 2 respectively, so the two flags share one byte.
        /// </summary>
        public bool Flg_1 { get { return Bit.IsSet(_flg, 2); } set { Bit.Set(ref _flg, 2, value); } }

        #endregion

        #region Prop 'background'.

        [FieldOffset(10)]
        private uint _background;

        public uint Background { get { return _background; } set { _background = value; } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// 14 + 1010 = 1024. A new field must take its bytes from here.
        /// </summary>
        [FieldOffset(14)]
        private fixed byte _sp1[1010];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 1010); } }

        #endregion
    }
}
