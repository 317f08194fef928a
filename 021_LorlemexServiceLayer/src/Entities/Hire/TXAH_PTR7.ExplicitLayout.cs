/*
 * Maps a 512-byte record onto named fields at fixed byte offsets: fixed buffers are exposed as
 * spans and scalars as get/set properties. Every span aliases the struct's own storage, so writing
 * through it changes the struct in place, while a span taken from a copy of the struct points at
 * that copy. Offsets 263 to 511 match those in TXAH_PTR6, so only bytes 17 to 262 are read
 * differently in the two records.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Explicit layout lets each field sit at an exact byte position, and Size pads the struct to
    /// the full record length.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = SIZE)]
    internal unsafe struct TXAH_PTR7
    {
        /// <summary>
        /// The fields fill this size without gaps or overlaps: 17+180=197, 198+65=263, 265+218=483,
        /// and the last field is 508+4=512.
        /// </summary>
        private const int SIZE = 512;

        //@ANO(6) Załoganta 
        [FieldOffset(0)]
        private fixed byte _ano[6];

        //@PNO(10) Pracodawca  
        [FieldOffset(6)]
        private fixed byte _pno[10];

        //@Pole3(1)  
        [FieldOffset(16)]
        private byte _ttp;

        //@Desc(180)  
        [FieldOffset(17)]
        private fixed byte _description[180];

        //@FB1(1)    
        [FieldOffset(197)]
        private byte _fb1;

        //@Pole5(65)  
        [FieldOffset(198)]
        private fixed byte _sp1[65];

        //@Item(2) Kod Towaru przydzielonego (składowa QRT)
        [FieldOffset(263)]
        private ushort _item;

        //@Pole6(218)  
        [FieldOffset(265)]
        private fixed byte _sp2[218];

        //@Uid(4)
        [FieldOffset(483)]
        private uint _uid;

        //@Ledg(1)
        [FieldOffset(487)]
        private byte _ledg;

        //@Cust(4)
        [FieldOffset(488)]
        private uint _cust;

        //@Cont(10)
        [FieldOffset(492)]
        private fixed byte _cont[10];

        //@Hire(6)
        [FieldOffset(502)]
        private fixed byte _hire[6];

        //@Ptr4(4)
        [FieldOffset(508)]
        private uint _ptr4;

        //@ANO(6) Załoganta 
        public Span<byte> Ano => MemoryMarshal.CreateSpan(ref _ano[0], 6);

        //@PNO(10) Pracodawca  
        public Span<byte> Pno => MemoryMarshal.CreateSpan(ref _pno[0], 10);

        //@Pole3(1)  
        public byte Ttp
        {
            get => _ttp;
            set => _ttp = value;
        }

        //@Desc(180)  
        public Span<byte> Description => MemoryMarshal.CreateSpan(ref _description[0], 180);

        //@FB1(1)  
        /* B0_Unused 
         * B1_Miesiecznie
         * B2_Dodatnie
         * B3_20%
         * B4_40%
         * B5_PracOnly */
        public bool Fb1_0
        {
            // Each Fb1_n passes the mask 2 to the power n, so Fb1_0 uses 1 and Fb1_5 uses 32;
            // masks 64 and 128 have no property.
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref _fb1, 1, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(_fb1, 2);
            set => Bit.Set(ref _fb1, 2, value);
        }

        public bool Fb1_2
        {
            get => Bit.IsSet(_fb1, 4);
            set => Bit.Set(ref _fb1, 4, value);
        }

        public bool Fb1_3
        {
            get => Bit.IsSet(_fb1, 8);
            set => Bit.Set(ref _fb1, 8, value);
        }

        public bool Fb1_4
        {
            get => Bit.IsSet(_fb1, 16);
            set => Bit.Set(ref _fb1, 16, value);
        }

        public bool Fb1_5
        {
            get => Bit.IsSet(_fb1, 32);
            set => Bit.Set(ref _fb1, 32, value);
        }

        //@Pole5(65)  
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 65);

        //@Item(2) Kod Towaru przydzielonego (składowa QRT)
        public ushort Item
        {
            get => _item;
            set => _item = value;
        }

        /// <summary>
        /// Each span length must equal its buffer size, because CreateSpan does no bounds check
        /// against the buffer. With 219 here, the span would reach into _uid.
        /// </summary>
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 218);

        //@Uid(4)
        public uint Uid
        {
            // _uid sits at odd offset 483, and the explicit layout keeps it there without
            // alignment padding.
            get => _uid;
            set => _uid = value;
        }

        //@Ledg(1)
        public byte Ledg
        {
            get => _ledg;
            set => _ledg = value;
        }

        //@Cust(4)
        public uint Cust
        {
            get => _cust;
            set => _cust = value;
        }

        //@Cont(10)
        public Span<byte> Cont => MemoryMarshal.CreateSpan(ref _cont[0], 10);

        //@Hire(6)
        public Span<byte> Hire => MemoryMarshal.CreateSpan(ref _hire[0], 6);

        //@Ptr4(4)
        public uint Ptr4
        {
            // The field ends exactly at byte 512, the last byte of the record.
            get => _ptr4;
            set => _ptr4 = value;
        }
    }

}
