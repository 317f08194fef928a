/*
 * Defines a 128-byte record that holds a 6-byte field, two single bytes, eleven arrays of 2 to 5
 * bytes, two Date2 values and 70 trailing bytes, each at a fixed offset. The arrays are returned
 * as Spans over the instance's own memory. The single bytes and dates go in and out through plain
 * get and set properties. Because the offsets are set by hand, changing one field's size means
 * shifting every later offset.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EDF1
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        [FieldOffset(6)]
        private byte _code;
        [FieldOffset(7)]
        private byte _cmem;
        [FieldOffset(8)]
        private fixed byte _preee[5];
        [FieldOffset(13)]
        private fixed byte _preer[5];
        [FieldOffset(18)]
        private fixed byte _eeapr[2];
        [FieldOffset(20)]
        private fixed byte _erapr[2];
        [FieldOffset(22)]
        private fixed byte _eeded[3];
        [FieldOffset(25)]
        private fixed byte _erded[3];
        [FieldOffset(28)]
        private fixed byte _maxpp[4];
        [FieldOffset(32)]
        private fixed byte _eeper[5];
        [FieldOffset(37)]
        private fixed byte _erper[5];
        [FieldOffset(42)]
        private fixed byte _eeytd[5];
        [FieldOffset(47)]
        private fixed byte _erytd[5];
        /// <summary>
        /// Jdate sits at 52 and Ldate at 55, which leaves three bytes for each Date2. The layout
        /// relies on Date2 fitting in those three bytes, or it would overlap the next field.
        /// </summary>
        [FieldOffset(52)]
        private Date2 _jdate;
        [FieldOffset(55)]
        private Date2 _ldate;
        /// <summary>
        /// Seventy bytes from offset 58 fill the record to its declared size, since 58 + 70 = 128.
        /// </summary>
        [FieldOffset(58)]
        private fixed byte _sp1[70];

        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        public byte Code { get => _code; set => _code = value; }

        public byte Cmem { get => _cmem; set => _cmem = value; }

        public Span<byte> Preee => MemoryMarshal.CreateSpan(ref _preee[0], 5);

        public Span<byte> Preer => MemoryMarshal.CreateSpan(ref _preer[0], 5);

        public Span<byte> Eeapr => MemoryMarshal.CreateSpan(ref _eeapr[0], 2);

        public Span<byte> Erapr => MemoryMarshal.CreateSpan(ref _erapr[0], 2);

        public Span<byte> Eeded => MemoryMarshal.CreateSpan(ref _eeded[0], 3);

        public Span<byte> Erded => MemoryMarshal.CreateSpan(ref _erded[0], 3);

        public Span<byte> Maxpp => MemoryMarshal.CreateSpan(ref _maxpp[0], 4);

        public Span<byte> Eeper => MemoryMarshal.CreateSpan(ref _eeper[0], 5);

        public Span<byte> Erper => MemoryMarshal.CreateSpan(ref _erper[0], 5);

        public Span<byte> Eeytd => MemoryMarshal.CreateSpan(ref _eeytd[0], 5);

        public Span<byte> Erytd => MemoryMarshal.CreateSpan(ref _erytd[0], 5);

        public Date2 Jdate { get => _jdate; set => _jdate = value; }

        public Date2 Ldate { get => _ldate; set => _ldate = value; }

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 70);
    }
}
