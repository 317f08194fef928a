/*
 * Maps one fixed 128-byte payroll record as an explicit-layout struct, with each private field
 * pinned to a byte offset and public properties that read or write those bytes in place. Scalar
 * and Date2 fields use plain get/set pairs. Fixed byte buffers are handed out as spans over the
 * struct's own storage. Flag bytes are split into single-bit booleans through Bit. The first nine
 * bytes (_ref, _type, _elc) carry the same attributes as TXAP_EPC7, and three ten-byte groups
 * follow at offsets 9, 19 and 29, each made of a date, a three-byte rate, a date and a flag byte.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    using Kernel = global::Lorlemex.Kernel;

    /// <summary>
    /// Size fixes the record at 128 bytes: the last field, _sp1, starts at 75 and runs 53 bytes, so
    /// 75 + 53 = 128, and any field that is added or widened must come out of _sp1 or the Size must
    /// change.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EPC6
    {
        [FieldOffset(0), FixedLengthString(6)]
        [ParametersAttribute(Type = typeof(ReferenceEpc))]
        private fixed byte _ref[6];

        [FieldOffset(6), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(TxapEpc11Types))]
        private byte _type;

        /// <summary>
        /// Explicit offsets leave no padding, so this ushort sits at odd offset 7 and spans bytes 7
        /// and 8.
        /// </summary>
        [FieldOffset(7), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(TxapEpcCodes))]
        private ushort _elc;

        /// <summary>
        /// The offsets leave three bytes for each Date2 (9 to 12 here), so a Date2 wider than three
        /// bytes would overlap _tcr1.
        /// </summary>
        [FieldOffset(9), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(TaxCreditDate))]
        private Kernel.Datatypes.Date2 _tcd1;

        [FieldOffset(12), FixedLengthString(3)]
        [ParametersAttribute(Type = typeof(TaxCreditRate))]
        private fixed byte _tcr1[3];

        [FieldOffset(15), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(Tcs))]
        private Kernel.Datatypes.Date2 _tcs1;

        [FieldOffset(18), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(TaxFrequencyBinaryCoded))]
        private byte _fb1;

        /// <summary>
        /// The second group starts ten bytes after the first (19 = 9 + 10) and repeats the date,
        /// rate, date, flag-byte layout; the third starts at 29.
        /// </summary>
        [FieldOffset(19), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(TaxChangeDate))]
        private Kernel.Datatypes.Date2 _tcsd2;

        [FieldOffset(22), FixedLengthString(3)]
        [ParametersAttribute(Type = typeof(TaxRate))]
        private fixed byte _tcr2[3];

        [FieldOffset(25), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(Tcs))]
        private Kernel.Datatypes.Date2 _tcs2;

        [FieldOffset(28), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(TaxFreqBinaryCoded))]
        private byte _fb2;

        [FieldOffset(29), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(TaxChangeDate))]
        private Kernel.Datatypes.Date2 _tcd3;

        [FieldOffset(32), FixedLengthString(3)]
        [ParametersAttribute(Type = typeof(TaxRate))]
        private fixed byte _tcr3[3];

        [FieldOffset(35), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(Tcs))]
        private Kernel.Datatypes.Date2 _tcs3;

        [FieldOffset(38), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(TaxFreqBinaryCoded))]
        private byte _fb3;

        /// <summary>
        /// _fill covers bytes 39 to 58 and, unlike the fields around it, carries no
        /// ParametersAttribute.
        /// </summary>
        [FieldOffset(39), FixedLengthString(20)]
        private fixed byte _fill[20];

        [FieldOffset(59), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(CommonValuesProcCodesAdditionOption))]
        private byte _calc;

        [FieldOffset(60), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(DateofLastEmployerPresentation))]
        private Kernel.Datatypes.Date2 _tcdte;

        [FieldOffset(63), FixedLengthString(4)]
        [ParametersAttribute(Type = typeof(CalendarYear))]
        private fixed byte _tcper[4];

        [FieldOffset(67), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(TaxComputationsTaxLastPaidDate))]
        private Kernel.Datatypes.Date2 _tclpd;

        [FieldOffset(70), FixedLengthString(5)]
        [ParametersAttribute(Type = typeof(TaxComputationsYearToDateAmount))]
        private fixed byte _tcytd[5];

        /// <summary>
        /// _sp1 takes the remaining bytes, 75 through 127, which closes the 128-byte layout.
        /// </summary>
        [FieldOffset(75), FixedLengthString(53)]
        private fixed byte _sp1[53];

        /// <summary>
        /// The span points into this struct's own bytes, so writing through it changes the record;
        /// called on a copy, it changes only that copy, and it must not outlive the instance it
        /// came from.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        public byte Type
        {
            get => _type;
            set => _type = value;
        }

        public ushort Elc
        {
            get => _elc;
            set => _elc = value;
        }

        public Kernel.Datatypes.Date2 Tcd1
        {
            get => _tcd1;
            set => _tcd1 = value;
        }

        public Span<byte> Tcr1 => MemoryMarshal.CreateSpan(ref _tcr1[0], 3);

        public Kernel.Datatypes.Date2 Tcs1
        {
            get => _tcs1;
            set => _tcs1 = value;
        }

        /// <summary>
        /// Fb1_0 and Fb1_1 share _fb1 through masks 1 and 2; the other six bits of that byte have
        /// no property.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1L);
            set => Bit.Set(ref _fb1, 1L, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 2L);
            set => Bit.Set(ref _fb1, 2L, value);
        }

        public Kernel.Datatypes.Date2 Tcsd2
        {
            get => _tcsd2;
            set => _tcsd2 = value;
        }

        public Span<byte> Tcr2 => MemoryMarshal.CreateSpan(ref _tcr2[0], 3);

        public Kernel.Datatypes.Date2 Tcs2
        {
            get => _tcs2;
            set => _tcs2 = value;
        }

        /// <summary>
        /// Only mask 1 of _fb2 is exposed, whereas _fb1 and _fb3 also expose mask 2.
        /// </summary>
        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1L);
            set => Bit.Set(ref _fb2, 1L, value);
        }

        public Kernel.Datatypes.Date2 Tcd3
        {
            get => _tcd3;
            set => _tcd3 = value;
        }

        public Span<byte> Tcr3 => MemoryMarshal.CreateSpan(ref _tcr3[0], 3);

        public Kernel.Datatypes.Date2 Tcs3
        {
            get => _tcs3;
            set => _tcs3 = value;
        }

        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 1L);
            set => Bit.Set(ref _fb3, 1L, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 2L);
            set => Bit.Set(ref _fb3, 2L, value);
        }

        public Span<byte> Fill => MemoryMarshal.CreateSpan(ref _fill[0], 20);

        public byte Calc
        {
            get => _calc;
            set => _calc = value;
        }

        public Kernel.Datatypes.Date2 Tcdte
        {
            get => _tcdte;
            set => _tcdte = value;
        }

        public Span<byte> Tcper => MemoryMarshal.CreateSpan(ref _tcper[0], 4);

        public Kernel.Datatypes.Date2 Tclpd
        {
            get => _tclpd;
            set => _tclpd = value;
        }

        public Span<byte> Tcytd => MemoryMarshal.CreateSpan(ref _tcytd[0], 5);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 53);
    }
}
