/*
 * Lays out a 256-byte record: a reference, type and count bytes, fixed-width name, address and
 * three phone fields as spans into the struct's own bytes, then one flag byte, a 12-byte Rel field
 * and Sp1. Writes through the spans go straight into this instance, so changes made on a copy stay
 * in that copy. Up to offset 223 the offsets and widths are the same as in TXAP_CON1, and the two
 * differ only after that point.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe internal struct TXAP_CON0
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
        /// Count is a single byte, so it can hold only values from 0 to 255.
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


        [FieldOffset(223)]
        private fixed byte _mobil[15];
        /// <summary>
        /// Mobile
        /// </summary>
        public Span<byte> Mobil { get { return MemoryMarshal.CreateSpan<byte>(ref _mobil[0], 15); } }


        /// <summary>
        /// Four bits of _flags have properties, 0x1 through 0x8, while bits 0x10 to 0x80 have none.
        /// </summary>
        [FieldOffset(238)]
        private byte _flags;
        public bool Flags_0  { get { return Bit.IsSet(_flags, 0x1); } set {  Bit.Set(ref _flags, 0x1, value); }  } // 0x1  - KM
        public bool Flags_1    { get { return Bit.IsSet(_flags, 0x2); } set {  Bit.Set(ref _flags, 0x2, value); }  } // 0x2  - muntliga samtal
        public bool Flags_2    { get { return Bit.IsSet(_flags, 0x4); } set {  Bit.Set(ref _flags, 0x4, value); }  } // 0x4
        public bool Flags_3    { get { return Bit.IsSet(_flags, 0x8); } set {  Bit.Set(ref _flags, 0x8, value); }  } // 0x8


        /// <summary>
        /// Rel takes bytes 239 to 250 and Sp1 the last five, 251 to 255, which completes the 256
        /// bytes.
        /// </summary>
        [FieldOffset(239)]
        private fixed byte _rel[12];
        public          Span<byte>          Rel     {  get { return MemoryMarshal.CreateSpan<byte>(ref _rel[0], 12); } }


        [FieldOffset(251)]
        private fixed byte _sp1[5];
        public          Span<byte>          Sp1     {  get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 5); } }
    }
}
