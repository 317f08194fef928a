/*
 * Maps a 256-byte image with three single bytes (type, etype, site) and a 30-byte label. The
 * remainder is filler, and each array is a Span into the struct's own bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_IFD2
    {
        #region Prop 'type'.

        [FieldOffset(0)]
        private byte _type;

        public byte Type { get { return _type; } set { _type = value; } }

        #endregion

        #region Prop 'etype'.

        [FieldOffset(1)]
        private byte _etype;

        public byte Etype { get { return _etype; } set { _etype = value; } }

        #endregion

        #region Prop 'site'.

        [FieldOffset(2)]
        private byte _site;

        public byte Site { get { return _site; } set { _site = value; } }

        #endregion

        #region Prop 'label'.

        [FieldOffset(3)]
        private fixed byte _label[30];

        public Span<byte> Label { get { return MemoryMarshal.CreateSpan(ref _label[0], 30); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// Three bytes plus the 30-byte label use offsets 0 to 32, so sp1 runs from 33 to 255 and
        /// 33 + 223 = 256.
        /// </summary>
        [FieldOffset(33)]
        private fixed byte _sp1[223];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 223); } }

        #endregion
    }
}
