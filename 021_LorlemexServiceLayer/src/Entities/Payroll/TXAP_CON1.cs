/*
 * Lays out a 256-byte record whose fields up to Work match TXAP_CON0 in offset and width. From
 * offset 223 on it has no mobile, flag or Rel fields, only the 33-byte Sp1. The spans alias the
 * struct's own bytes, so writing through them changes that instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe internal struct TXAP_CON1
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// Reference
        /// </summary>
        public Span<byte> Ref { get { return MemoryMarshal.CreateSpan<byte>(ref _ref[0], 6); } }


        [FieldOffset(6)]
        private byte _type;
        public byte Type    { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Count is one byte at offset 7, the same position as in TXAP_CON0.
        /// </summary>
        [FieldOffset(7)]
        private byte _count;
        public byte Count   { get { return _count; } set { _count = value; } }

        [FieldOffset(8)]
        private fixed byte _name[30];
        /// <summary>
        /// Name
        /// </summary>
        public Span<byte> Name { get { return MemoryMarshal.CreateSpan<byte>(ref _name[0], 30); } }


        [FieldOffset(38)]
        private fixed byte _addr[150];
        /// <summary>
        /// Address
        /// </summary>
        public Span<byte> Addr { get { return MemoryMarshal.CreateSpan<byte>(ref _addr[0], 150); } }


        [FieldOffset(188)]
        private fixed byte _home[15];
        /// <summary>
        /// Phone home
        /// </summary>
        public Span<byte> Home { get { return MemoryMarshal.CreateSpan<byte>(ref _home[0], 15); } }


        [FieldOffset(203)]
        private fixed byte _work[20];
        /// <summary>
        /// Phone work
        /// </summary>
        public Span<byte> Work { get { return MemoryMarshal.CreateSpan<byte>(ref _work[0], 20); } }


        /// <summary>
        /// Sp1 spans bytes 223 to 255, the same bytes that TXAP_CON0 divides into Mobil, its flag
        /// byte, Rel and its own Sp1, so this struct leaves them uninterpreted.
        /// </summary>
        [FieldOffset(223)]
        private fixed byte _sp1[33];
        public          Span<byte>          Sp1     {  get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 33); } }
    }
}
