/*
 * Describes a fixed 256-byte record in which every byte from offset 0 to 255 belongs to exactly
 * one member, so the whole struct maps onto a raw 256-byte buffer. Byte areas of fixed length are
 * exposed as spans over the struct's own storage, and single values as plain properties.
 */
using System;
using System.Runtime.InteropServices;
namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_SPS0
    {
        /// <summary>
        /// Only the first byte is declared, and Ref widens it to 10 bytes, ending just before Type
        /// at offset 10.
        /// </summary>
        [FieldOffset(0)]
        private byte _RefField;
        [FieldOffset(10)]
        private byte _TypeField;
        [FieldOffset(11)]
        private byte _OrdnoField;
        [FieldOffset(17)]
        private byte _RrnField;
        /// <summary>
        /// Spec covers offsets 23 to 202, which is 180 bytes, so Lno at 203 follows directly.
        /// </summary>
        [FieldOffset(23)]
        private byte _SpecField;
        [FieldOffset(203)]
        private byte _LnoField;
        /// <summary>
        /// Values are kept in machine byte order, and no conversion is done.
        /// </summary>
        [FieldOffset(204)]
        private uint _AcnoField;
        [FieldOffset(208)]
        private ushort _CatpminField;
        [FieldOffset(210)]
        private ushort _CatpmaxField;
        [FieldOffset(212)]
        private byte _Sp1Field;
        /// <summary>
        /// The span points into this instance's memory, so writes change the instance it came from,
        /// and it stays valid only while that storage lives.
        /// </summary>
        public System.Span<byte> Ref
        {
            get { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref this._RefField, 10); }
        }
        public byte Type
        {
            get { return this._TypeField; }
            set { this._TypeField = value; }
        }
        public System.Span<byte> Ordno
        {
            get { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref this._OrdnoField, 6); }
        }
        public System.Span<byte> Rrn
        {
            get { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref this._RrnField, 6); }
        }
        public System.Span<byte> Spec
        {
            get { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref this._SpecField, 180); }
        }
        public byte Lno
        {
            get { return this._LnoField; }
            set { this._LnoField = value; }
        }
        public uint Acno
        {
            get { return this._AcnoField; }
            set { this._AcnoField = value; }
        }
        public ushort Catpmin
        {
            get { return this._CatpminField; }
            set { this._CatpminField = value; }
        }
        public ushort Catpmax
        {
            get { return this._CatpmaxField; }
            set { this._CatpmaxField = value; }
        }
        public System.Span<byte> Sp1
        {
            // 44 bytes from offset 212 end exactly at the 256-byte size.
            get { return System.Runtime.InteropServices.MemoryMarshal.CreateSpan<byte>(ref this._Sp1Field, 44); }
        }
    }
}
