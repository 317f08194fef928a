/*
 * Maps a second 128-byte payroll record layout that shares the nine-byte header of _ref, _type and
 * _elc with TXAP_EPC6. The header is followed by a start date, a stop date, a flag byte, a
 * four-byte period and a five-byte year-to-date buffer. Properties work on the struct's own bytes:
 * Date2 and scalar fields through get/set, buffers as spans into the storage, and the flag byte as
 * five booleans via Bit.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    using Kernel = global::Lorlemex.Kernel;

    /// <summary>
    /// The named fields end at offset 25, and the 103-byte _sp1 fills out the rest, since 25 + 103
    /// = 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EPC7
    {
        [FieldOffset(0), FixedLengthString(6)]
        [ParametersAttribute(Type = typeof(ReferenceEpc))]
        private fixed byte _ref[6];

        [FieldOffset(6), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(TxapEpc11Types))]
        private byte _type;

        [FieldOffset(7), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(TxapEpcCodes))]
        private ushort _elc;

        /// <summary>
        /// The offsets leave three bytes for each Date2, so _stop begins at 12, directly after
        /// _start.
        /// </summary>
        [FieldOffset(9), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(ExtraAmountStart))]
        private Kernel.Datatypes.Date2 _start;

        [FieldOffset(12), BinaryCoded2Datatype]
        [ParametersAttribute(Type = typeof(ExtraAmountStop))]
        private Kernel.Datatypes.Date2 _stop;

        [FieldOffset(15), SingleByteDatatype]
        [ParametersAttribute(Type = typeof(CommonValuesProcessingFlags))]
        private byte _flags;

        [FieldOffset(16), FixedLengthString(4)]
        [ParametersAttribute(Type = typeof(ExtraAmountperiod))]
        private fixed byte _per[4];

        [FieldOffset(20), FixedLengthString(5)]
        [ParametersAttribute(Type = typeof(ExtraAmountYearToDateAmount))]
        private fixed byte _ytd[5];

        [FieldOffset(25), FixedLengthString(103)]
        private fixed byte _sp1[103];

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

        public Kernel.Datatypes.Date2 Start
        {
            get => _start;
            set => _start = value;
        }

        public Kernel.Datatypes.Date2 Stop
        {
            get => _stop;
            set => _stop = value;
        }

        /// <summary>
        /// Flags_0 through Flags_4 use masks 1, 2, 4, 8 and 16 on the single byte _flags, so
        /// Flags_n maps to mask 2^n; for example, Flags_3 uses 8. The top three bits have no
        /// property.
        /// </summary>
        public bool Flags_0
        {
            get => Bit.IsSet(_flags, 1L);
            set => Bit.Set(ref _flags, 1L, value);
        }

        public bool Flags_1
        {
            get => Bit.IsSet(_flags, 2L);
            set => Bit.Set(ref _flags, 2L, value);
        }

        public bool Flags_2
        {
            get => Bit.IsSet(_flags, 4L);
            set => Bit.Set(ref _flags, 4L, value);
        }

        public bool Flags_3
        {
            get => Bit.IsSet(_flags, 8L);
            set => Bit.Set(ref _flags, 8L, value);
        }

        public bool Flags_4
        {
            get => Bit.IsSet(_flags, 16L);
            set => Bit.Set(ref _flags, 16L, value);
        }

        /// <summary>
        /// Like the other spans here, this one aliases the struct's storage and is valid only while
        /// that instance lives; reading it from a copy sees the copy's bytes.
        /// </summary>
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 4);

        public Span<byte> Ytd => MemoryMarshal.CreateSpan(ref _ytd[0], 5);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 103);
    }
}
