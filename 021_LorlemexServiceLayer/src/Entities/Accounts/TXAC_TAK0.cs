using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Transaction File 0 - "Account transactions"
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_TAK0
    {
        /// <summary>
        /// TAKALT File index (for Alternative Finance)
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _takref[6];
        /// <summary>
        /// The record opens with a six-byte reference, which is the same width as Tref in
        /// TXAC_TAF0.
        /// </summary>
        public Span<byte> Takref => MemoryMarshal.CreateSpan(ref _takref[0], 6);

        /// <summary>
        /// Loc
        /// </summary>
        [FieldOffset(6)]
        private byte _loc;
        public byte Loc { get => _loc; set => _loc = value; }

        /// <summary>
        /// bin
        /// </summary>
        [FieldOffset(7)]
        private fixed byte _bin[10];
        public Span<byte> Bin => MemoryMarshal.CreateSpan(ref _bin[0], 10);

        /// <summary>
        /// Stock ref
        /// </summary>
        [FieldOffset(17)]
        private fixed byte _stkref[10];
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);

        /// <summary>
        /// Primary reference
        /// </summary>
        [FieldOffset(27)]
        private fixed byte _primary[30];
        public Span<byte> Primary => MemoryMarshal.CreateSpan(ref _primary[0], 30);

        /// <summary>
        /// trace num
        /// </summary>
        [FieldOffset(57)]
        private fixed byte _trace[30];
        public Span<byte> Trace => MemoryMarshal.CreateSpan(ref _trace[0], 30);

        /// <summary>
        /// [5]
        /// </summary>
        [FieldOffset(87)]
        private fixed byte _soh[5];
        public Span<byte> Soh => MemoryMarshal.CreateSpan(ref _soh[0], 5);

        /// <summary>
        /// Account Code
        /// </summary>
        [FieldOffset(92)]
        private fixed byte _act[5];
        public Span<byte> Act => MemoryMarshal.CreateSpan(ref _act[0], 5);

        /// <summary>
        /// Flag Byte 1
        /// </summary>
        [FieldOffset(97)]
        private byte _fb1;

        /// <summary>
        /// Transaction Started on Request (other bits can be set for Stock alloc etc.)
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }

        /// <summary>
        /// Knit Permanantly Completed on Request (Complete)
        /// </summary>
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }

        /// <summary>
        /// Knit Being Cancelled on Request (Cancel)
        /// </summary>
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }

        /// <summary>
        /// Bit 6, mask 64, has no accessor, so it is only preserved when the whole byte is copied.
        /// </summary>
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
        /// <summary>
        /// Each accessor tests its own single-bit mask within the one flag byte, so setting one
        /// flag leaves the other bits unchanged.
        /// </summary>
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 128); set => Bit.Set(ref _fb1, 128, value); }

        /// <summary>
        /// Last User with Job Extended
        /// </summary>
        [FieldOffset(98)]
        private fixed byte _extid[8];
        public Span<byte> Extid => MemoryMarshal.CreateSpan(ref _extid[0], 8);

        /// <summary>
        /// Last Clock when CanBeExt
        /// </summary>
        [FieldOffset(106)]
        private Clock _extclk;
        /// <summary>
        /// Each user id plus clock pair takes fifteen bytes, eight for the id and seven for the
        /// clock, which is why the check stages sit at 98, 113, 128 and 143.
        /// </summary>
        public Clock Extclk { get => _extclk; set => _extclk = value; }

        /// <summary>
        /// Last User with Job Checked for Completion
        /// </summary>
        [FieldOffset(113)]
        private fixed byte _chkid[8];
        public Span<byte> Chkid => MemoryMarshal.CreateSpan(ref _chkid[0], 8);

        /// <summary>
        /// Last Clock when CanBeCheckedOk
        /// </summary>
        [FieldOffset(121)]
        private Clock _chkclk;
        public Clock Chkclk { get => _chkclk; set => _chkclk = value; }

        /// <summary>
        /// Last User with Job Checked OK
        /// </summary>
        [FieldOffset(128)]
        private fixed byte _okid[8];
        public Span<byte> Okid => MemoryMarshal.CreateSpan(ref _okid[0], 8);

        /// <summary>
        /// Last Clock when Checked OK
        /// </summary>
        [FieldOffset(136)]
        private Clock _okclk;
        public Clock Okclk { get => _okclk; set => _okclk = value; }

        /// <summary>
        /// Last User with Job Last Checked
        /// </summary>
        [FieldOffset(143)]
        private fixed byte _lstid[8];
        public Span<byte> Lstid => MemoryMarshal.CreateSpan(ref _lstid[0], 8);

        /// <summary>
        /// Last Clock when Last Checked
        /// </summary>
        [FieldOffset(151)]
        private Clock _lstclk;
        public Clock Lstclk { get => _lstclk; set => _lstclk = value; }

        /// <summary>
        /// Offset 158 follows the last clock, which ends at 157, and sits just before Pkd at 159.
        /// </summary>
        [FieldOffset(158)]
        private byte _typ;
        public byte Typ { get => _typ; set => _typ = value; }

        /// <summary>
        /// Platform Make-Up Day Info for Statistics
        /// </summary>
        [FieldOffset(159)]
        private fixed byte _pkd[5];
        public Span<byte> Pkd => MemoryMarshal.CreateSpan(ref _pkd[0], 5);

        /// <summary>
        /// Last User with Job had Completion OK'd
        /// </summary>
        [FieldOffset(164)]
        private fixed byte _qtyid[8];
        public Span<byte> Qtyid => MemoryMarshal.CreateSpan(ref _qtyid[0], 8);

        /// <summary>
        /// Last Clock when Quantities OK
        /// </summary>
        [FieldOffset(172)]
        private Clock _qtyclk;
        public Clock Qtyclk { get => _qtyclk; set => _qtyclk = value; }

        /// <summary>
        /// spare
        /// </summary>
        [FieldOffset(179)]
        private fixed byte _sp1[77];
        /// <summary>
        /// The spare bytes cover offsets 179 to 255, so the record totals the declared 256 bytes;
        /// take space for new fields from here.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 77);
    }
}
