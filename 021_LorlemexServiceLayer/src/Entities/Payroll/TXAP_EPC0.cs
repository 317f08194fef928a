/*
 * Lays out one 128-byte record at explicit offsets, from the six-byte reference at 0x00 through a
 * run of 4- and 5-byte buffers to a 77-byte spare area. Buffers come back as Span<byte> views over
 * the instance's own bytes, and the two scalar fields as get/set properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Part 1 of the Earnings Contribution File holds information on current earnings year to date balances relating to the 
    /// earnings codes detailed within the employees payroll master record
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 0x80)]
    internal unsafe struct TXAP_EPC0
    {
        /// <summary>
        /// Employee Number
        /// </summary>
        [FieldOffset(0x00)]
        private fixed byte _ref[6];
        [FieldOffset(0x06)]
        private Byte _type;
        [FieldOffset(0x07)]
        private UInt16 _elc;
        /// <summary>
        /// Each offset is the previous offset plus the previous length, for example 0x11 + 5 =
        /// 0x16, so resizing one buffer moves every field after it.
        /// </summary>
        [FieldOffset(0x09)]
        private fixed byte _punit[0x04];
        [FieldOffset(0x0D)]
        private fixed byte _vunit[0x04];
        [FieldOffset(0x11)]
        private fixed byte _pcash[0x05];
        [FieldOffset(0x16)]
        private fixed byte _vcash[5];
        [FieldOffset(0x1B)]
        private fixed byte _unper[0x04];
        [FieldOffset(0x1F)]
        private fixed byte _cshpr[5];
        [FieldOffset(0x24)]
        private fixed byte _unytd[5];

        // Earnings Contribution Year to date
        [FieldOffset(0x29)]
        private fixed byte _chytd[5];
        [FieldOffset(0x2E)]
        private fixed byte _osamt[5];
        /// <summary>
        /// 0x33 plus 0x4D is 0x80, so this block fills the record to its declared size; a field
        /// carved from it must shrink it by the same amount.
        /// </summary>
        [FieldOffset(0x33)]
        private fixed byte _sp1[0x4D];

        #region " Fields "

        /// <summary>
        /// Spans alias this instance's storage, so writing through one changes the record itself,
        /// while a span taken from a copy changes only the copy.
        /// </summary>
        public Span<Byte> Ref => MemoryMarshal.CreateSpan(ref this._ref[0], 6);
        public Byte Type { get => this._type; set => this._type = value; }
        /// <summary>
        /// Elc occupies bytes 7–8, an odd offset, in native byte order.
        /// </summary>
        public UInt16 Elc { get => this._elc; set => this._elc = value; }
        public Span<byte> Punit => MemoryMarshal.CreateSpan(ref this._punit[0], 4);
        public Span<byte> Vunit => MemoryMarshal.CreateSpan(ref this._vunit[0], 4);
        public Span<byte> Pcash => MemoryMarshal.CreateSpan(ref this._pcash[0], 5);
        public Span<byte> Vcash => MemoryMarshal.CreateSpan(ref this._vcash[0], 5);
        public Span<byte> Unper => MemoryMarshal.CreateSpan(ref this._unper[0], 4);
        public Span<byte> Cshpr => MemoryMarshal.CreateSpan(ref this._cshpr[0], 5);
        public Span<byte> Unytd => MemoryMarshal.CreateSpan(ref this._unytd[0], 5);
        public Span<byte> Chytd => MemoryMarshal.CreateSpan(ref this._chytd[0], 5);
        public Span<byte> Osamt => MemoryMarshal.CreateSpan(ref this._osamt[0], 5);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 0x4D);
        #endregion

    }
}
