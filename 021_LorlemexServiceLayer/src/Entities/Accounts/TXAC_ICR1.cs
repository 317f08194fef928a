/*
 * Maps a 1024-byte image holding a type byte, a parent and own uid, a width, a height and a flag
 * byte in the first 14 bytes. The remainder is filler exposed as a Span into the struct's own
 * storage.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_ICR1
    {
        #region Prop 'type'.

        [FieldOffset(0)]
        private byte _type;

        public byte Type { get { return _type; } set { _type = value; } }

        #endregion

        #region Prop 'parent_uid'.

        /// <summary>
        /// Parent_uid and Uid are consecutive 4-byte values at offsets 1 and 5, with no padding, in
        /// native byte order.
        /// </summary>
        [FieldOffset(1)]
        private uint _parent_uid;

        public uint Parent_uid { get { return _parent_uid; } set { _parent_uid = value; } }

        #endregion

        #region Prop 'uid'.

        [FieldOffset(5)]
        private uint _uid;

        public uint Uid { get { return _uid; } set { _uid = value; } }

        #endregion

        #region Prop 'width'.

        [FieldOffset(9)]
        private ushort _width;

        public ushort Width { get { return _width; } set { _width = value; } }

        #endregion

        #region Prop 'height'.

        [FieldOffset(11)]
        private ushort _height;

        public ushort Height { get { return _height; } set { _height = value; } }

        #endregion

        #region Prop 'flg' Bit '0'.

        [FieldOffset(13)]
        private byte _flg;

        public bool Flg_0 { get { return Bit.IsSet(_flg, 1); } set { Bit.Set(ref _flg, 1, value); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// Same start and length as the filler in TXAC_ICR0: offsets 14 to 1023.
        /// </summary>
        [FieldOffset(14)]
        private fixed byte _sp1[1010];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 1010); } }

        #endregion
    }
}
