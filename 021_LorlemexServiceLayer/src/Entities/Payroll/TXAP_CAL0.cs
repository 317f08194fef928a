/*
 * Lays out a 16-byte record at fixed offsets. Its raw byte fields are exposed as spans over the
 * struct's own storage, and its two flag bytes as one bool property per bit. The fields cover
 * bytes 0 to 15 exactly, so changing any offset or width means shifting the later fields and
 * keeping the total at the declared Size.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    unsafe internal struct TXAP_CAL0
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// Reference number starting with a date
        /// </summary>
        public Span<byte> Ref { get { return MemoryMarshal.CreateSpan<byte>(ref _ref[0], 6); } }


        /// <summary>
        /// Date2 starts at offset 6 and the next field at 9, so the layout gives it three bytes.
        /// </summary>
        [FieldOffset(6)]
        private Date2 _date;
        public        Date2     Date            {  get { return _date; } set { _date = value; } }
        [FieldOffset(9)]
        private byte _flags;
        /// <summary>
        /// Each FlagsN property tests or sets one mask bit of _flags through Bit, from 0x1 for
        /// Flags_0 up to 0x80 for Flags_7.
        /// </summary>
        public bool Flags_0  { get { return Bit.IsSet(_flags, 0x1); } set {  Bit.Set(ref _flags, 0x1, value); }  } // 0x1 --> Is flagged
        public bool Flags_1    { get { return Bit.IsSet(_flags, 0x2); } set {  Bit.Set(ref _flags, 0x2, value); }  } // 0x2 --> Is WorkDay
        public bool Flags_2    { get { return Bit.IsSet(_flags, 0x4); } set {  Bit.Set(ref _flags, 0x4, value); }  } // 0x4 --> Is Holiday
        public bool Flags_3    { get { return Bit.IsSet(_flags, 0x8); } set {  Bit.Set(ref _flags, 0x8, value); }  } // 0x8 --> Is Sunday
        public bool Flags_4    { get { return Bit.IsSet(_flags, 0x10); } set {  Bit.Set(ref _flags, 0x10, value); }  }
        public bool Flags_5    { get { return Bit.IsSet(_flags, 0x20); } set {  Bit.Set(ref _flags, 0x20, value); }  }
        public bool Flags_6    { get { return Bit.IsSet(_flags, 0x40); } set {  Bit.Set(ref _flags, 0x40, value); }  }
        public bool Flags_7    { get { return Bit.IsSet(_flags, 0x80); } set {  Bit.Set(ref _flags, 0x80, value); }  }

        [FieldOffset(10)]
        private byte _flgs2;
        /// <summary>
        /// Only the low three bits of _flgs2 have properties, so the upper five bits can be stored
        /// in the byte but have no named accessor.
        /// </summary>
        public bool Flgs2_0    { get { return Bit.IsSet(_flgs2, 0x1); } set {  Bit.Set(ref _flgs2, 0x1, value); }  } // 0x1 --> Is a holiday for cost company effects
        public bool Flgs2_1    { get { return Bit.IsSet(_flgs2, 0x2); } set {  Bit.Set(ref _flgs2, 0x2, value); }  }
        public bool Flgs2_2    { get { return Bit.IsSet(_flgs2, 0x4); } set {  Bit.Set(ref _flgs2, 0x4, value); }  }


        [FieldOffset(11)]
        private byte _am;
        /// <summary>
        /// Am and Pm expose the whole byte rather than single bits, so a caller checking the 0x1
        /// meaning must mask it itself; for example, a stored 0x3 still has 0x1 set.
        /// </summary>
        public byte Am      { get { return _am; } set { _am = value; } } // 0x1 --> Is a holiday for AM

        [FieldOffset(12)]
        private byte _pm;
        public byte Pm      { get { return _pm; } set { _pm = value; } } // 0x1 --> Is a holiday for PM

        [FieldOffset(13)]
        private byte _code;
        public byte Code    { get { return _code; } set { _code = value; } }

        [FieldOffset(14)]
        private fixed byte _sp1[2];
        /// <summary>
        /// Sp1 covers bytes 14 and 15, which brings the record to its declared 16 bytes.
        /// </summary>
        public          Span<byte>          Sp1     {  get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 2); } }
    }
}
