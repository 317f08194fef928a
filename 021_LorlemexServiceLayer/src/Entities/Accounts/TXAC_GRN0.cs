/*
 * Lays a fixed 128-byte image over typed accessors. Scalar fields are read and written directly.
 * Each byte array is returned as a Span that points into this struct's own storage, so writes
 * through it change the instance in place; on a copy, they change only the copy. Fields follow one
 * another from offset 0 with no gaps, and nothing is converted or checked.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size 128 fixes the image. Each offset below equals the previous offset plus its width, so
    /// adding or widening a field means shifting every later offset and shrinking sp1 by the same
    /// amount.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_GRN0
    {
        #region Prop 'grn'.

        [FieldOffset(0)]
        private fixed byte _grn[6];

        /// <summary>
        /// CreateSpan does no bounds check, so the length 6 must match the fixed buffer's declared
        /// size, or the span would reach into the next field.
        /// </summary>
        public Span<byte> Grn { get { return MemoryMarshal.CreateSpan(ref _grn[0], 6); } }

        #endregion

        #region Prop 'pln'.

        [FieldOffset(6)]
        private byte _pln;

        public byte Pln { get { return _pln; } set { _pln = value; } }

        #endregion

        #region Prop 'sup'.

        /// <summary>
        /// This uint sits at offset 7, not a multiple of 4. Explicit layout allows this, and its
        /// bytes 7 to 10 are held in the platform's native byte order.
        /// </summary>
        [FieldOffset(7)]
        private uint _sup;

        public uint Sup { get { return _sup; } set { _sup = value; } }

        #endregion

        #region Prop 'orig_port'.

        [FieldOffset(11)]
        private fixed byte _orig_port[6];

        public Span<byte> Orig_port { get { return MemoryMarshal.CreateSpan(ref _orig_port[0], 6); } }

        #endregion

        #region Prop 'dest_port'.

        [FieldOffset(17)]
        private fixed byte _dest_port[6];

        public Span<byte> Dest_port { get { return MemoryMarshal.CreateSpan(ref _dest_port[0], 6); } }

        #endregion

        #region Prop 'vessel'.

        [FieldOffset(23)]
        private fixed byte _vessel[50];

        public Span<byte> Vessel { get { return MemoryMarshal.CreateSpan(ref _vessel[0], 50); } }

        #endregion

        #region Prop 'packages'.

        [FieldOffset(73)]
        private ushort _packages;

        public ushort Packages { get { return _packages; } set { _packages = value; } }

        #endregion

        #region Prop 'weight'.

        [FieldOffset(75)]
        private fixed byte _weight[6];

        public Span<byte> Weight { get { return MemoryMarshal.CreateSpan(ref _weight[0], 6); } }

        #endregion

        #region Prop 'volume'.

        [FieldOffset(81)]
        private fixed byte _volume[6];

        public Span<byte> Volume { get { return MemoryMarshal.CreateSpan(ref _volume[0], 6); } }

        #endregion

        #region Prop 'value'.

        [FieldOffset(87)]
        private fixed byte _value[6];

        public Span<byte> Value { get { return MemoryMarshal.CreateSpan(ref _value[0], 6); } }

        #endregion

        #region Prop 'dms'.

        [FieldOffset(93)]
        private byte _dms;

        public byte Dms { get { return _dms; } set { _dms = value; } }

        #endregion

        #region Prop 'fb1' Bit '0'.

        [FieldOffset(94)]
        private byte _fb1;

        public bool Fb1_0 { get { return Bit.IsSet(_fb1, 1); } set { Bit.Set(ref _fb1, 1, value); } }

        #endregion

        #region Prop 'sp1'.

        [FieldOffset(95)]
        private fixed byte _sp1[33];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 33); } }

        #endregion
    }
}
