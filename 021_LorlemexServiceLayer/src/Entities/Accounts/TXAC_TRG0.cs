using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Transaction File 0 - "Account transactions"
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_TRG0
    {
        /// <summary>
        /// Rettal number
        /// </summary>
        [FieldOffset(0)]
        private uint _uid;
        public uint Uid { get => _uid; set => _uid = value; }

        /// <summary>
        /// Rettal Type
        /// </summary>
        [FieldOffset(4)]
        private byte _typ;
        public byte Typ { get => _typ; set => _typ = value; }

        [FieldOffset(5)]
        private byte _stat;
        public byte Stat { get => _stat; set => _stat = value; }

        /// <summary>
        /// Creation Clock
        /// </summary>
        [FieldOffset(56)]
        private Clock _cclk;
        /// <summary>
        /// Each clock is followed by an eight-byte user id, so one stage uses fifteen bytes: 56, 71
        /// and 86.
        /// </summary>
        public Clock Cclk { get => _cclk; set => _cclk = value; }

        /// <summary>
        /// Created by user ID
        /// </summary>
        [FieldOffset(63)]
        private fixed byte _cuser[8];
        public Span<byte> Cuser => MemoryMarshal.CreateSpan(ref _cuser[0], 8);

        /// <summary>
        /// Part invoice Clock
        /// </summary>
        [FieldOffset(71)]
        private Clock _pclk;
        public Clock Pclk { get => _pclk; set => _pclk = value; }

        /// <summary>
        /// Part invoice by user ID
        /// </summary>
        [FieldOffset(78)]
        private fixed byte _puser[8];
        public Span<byte> Puser => MemoryMarshal.CreateSpan(ref _puser[0], 8);

        /// <summary>
        /// Analysis Clock (Credit notes etc)
        /// </summary>
        [FieldOffset(86)]
        private Clock _caclk;
        public Clock Caclk { get => _caclk; set => _caclk = value; }

        /// <summary>
        /// Analysed (Stock) by user ID
        /// </summary>
        [FieldOffset(93)]
        private fixed byte _causer[8];
        public Span<byte> Causer => MemoryMarshal.CreateSpan(ref _causer[0], 8);

        /// <summary>
        /// Spare
        /// </summary>
        [FieldOffset(101)]
        private fixed byte _sp1[27];
        /// <summary>
        /// Offsets 101 to 127 complete the 128-byte record.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 27);

        /// <summary>
        /// Union
        /// </summary>
        [FieldOffset(6)]
        public TXAC_TRG0_U u;

        /// <summary>
        /// Every member starts at offset 0, so Delno, Drf and Spare overlay one another; writing
        /// one changes the bytes read back through the others. Typ decides which view applies.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 50)]
        public unsafe struct TXAC_TRG0_U
        {
            /// <summary>
            /// Delivery job Num
            /// </summary>
            [FieldOffset(0)]
            private fixed byte _delno[6];
            public Span<byte> Delno => MemoryMarshal.CreateSpan(ref _delno[0], 6);

            /// <summary>
            /// Document order num for CTRL_INVOICE
            /// </summary>
            [FieldOffset(0)]
            private fixed byte _drf[6];
            public Span<byte> Drf => MemoryMarshal.CreateSpan(ref _drf[0], 6);

            /// <summary>
            /// spare
            /// </summary>
            [FieldOffset(0)]
            private fixed byte _spare[50];
            /// <summary>
            /// This fifty-byte view covers the whole union, so clearing it also clears Delno and
            /// Drf.
            /// </summary>
            public Span<byte> Spare => MemoryMarshal.CreateSpan(ref _spare[0], 50);
        }
    }
}
