/*
 * Lays out a 512-byte record of fixed-length text-style byte fields, reached as Span<byte>, plus a
 * few one- and two-byte values. Two filler blocks keep each field at its set offset, so the record
 * can be moved as one block of memory with the fields read in place.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SLG0
    {
        [FieldOffset(0)]
        private unsafe fixed byte _ref[10];
        [FieldOffset(10)]
        private Byte            _lan_old;
        [FieldOffset(11)]
        private Byte            _site;
        /// <summary>
        /// A two-byte value, unlike the one-byte _lan_old before it; both are kept and read
        /// separately.
        /// </summary>
        [FieldOffset(12)]
        private UInt16          _lang;
        /// <summary>
        /// Filler from offset 14 through 50, so the 60-byte description fields begin at 51.
        /// </summary>
        [FieldOffset(14)]
        private unsafe fixed byte _sp1[37];
        [FieldOffset(51)]
        private unsafe fixed byte _stkline_des[60];
        [FieldOffset(111)]
        private unsafe fixed byte _des[60];
        [FieldOffset(171)]
        private unsafe fixed byte _uom[4];
        [FieldOffset(175)]
        private unsafe fixed byte _spec[180];
        /// <summary>
        /// Spec ends at 355, and these 157 bytes reach the declared 512.
        /// </summary>
        [FieldOffset(355)]
        private unsafe fixed byte _sp2[157];

        #region Properties
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);

        public byte Lan_old { get => _lan_old; set => _lan_old = value; }
        public byte Site { get => _site; set => _site = value; }
        public ushort Lang { get => _lang; set => _lang = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 37);
        public Span<byte> Stkline_des => MemoryMarshal.CreateSpan(ref _stkline_des[0], 60);
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 60);
        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom[0], 4);
        public Span<byte> Spec => MemoryMarshal.CreateSpan(ref _spec[0], 180);
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 157);
        #endregion
    }
}
