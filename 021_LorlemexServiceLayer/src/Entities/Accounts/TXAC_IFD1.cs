/*
 * Maps a 256-byte image with a type byte, a 30-byte label, two 2-byte dimensions, a 6-byte canvas
 * and a flag byte. Two filler blocks keep the offsets fixed. Byte arrays come back as Spans
 * pointing into the struct itself.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_IFD1
    {
        #region Prop 'type'.

        [FieldOffset(0)]
        private byte _type;

        public byte Type { get { return _type; } set { _type = value; } }

        #endregion

        #region Prop 'label'.

        [FieldOffset(1)]
        private fixed byte _label[30];

        public Span<byte> Label { get { return MemoryMarshal.CreateSpan(ref _label[0], 30); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// Unlike most structs here, this filler sits mid-record at offsets 31 to 50, between label
        /// and width. Removing it would move width, height, canvas and _fb1.
        /// </summary>
        [FieldOffset(31)]
        private fixed byte _sp1[20];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 20); } }

        #endregion

        #region Prop 'width'.

        /// <summary>
        /// Width at 51 and Height at 53 are 2-byte values at odd offsets, stored in native byte
        /// order.
        /// </summary>
        [FieldOffset(51)]
        private ushort _width;

        public ushort Width { get { return _width; } set { _width = value; } }

        #endregion

        #region Prop 'height'.

        [FieldOffset(53)]
        private ushort _height;

        public ushort Height { get { return _height; } set { _height = value; } }

        #endregion

        #region Prop 'canvas'.

        [FieldOffset(55)]
        private fixed byte _canvas[6];

        public Span<byte> Canvas { get { return MemoryMarshal.CreateSpan(ref _canvas[0], 6); } }

        #endregion

        #region Prop 'fb1' Bit '0'.

        [FieldOffset(61)]
        private byte _fb1;

        public bool Fb1_0 { get { return Bit.IsSet(_fb1, 1); } set { Bit.Set(ref _fb1, 1, value); } }

        #endregion

        #region Prop 'sp2'.

        /// <summary>
        /// sp2 runs from 62 to 255, so 62 + 194 = 256.
        /// </summary>
        [FieldOffset(62)]
        private fixed byte _sp2[194];

        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 194); } }

        #endregion
    }
}
