using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Explicit layout pins every field to its byte offset so one stored 512-byte record maps onto
    /// this struct unchanged. Moving or resizing any field shifts everything the stored data
    /// expects at that position.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = SIZE)]
    internal unsafe struct TXAH_PTR6
    {
        /// <summary>
        /// The last field is a 4-byte uint at offset 508, so it ends exactly at 512. Growing any
        /// earlier field without shrinking a filler would run past SIZE or overlap the next field.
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

        //@Pole4(40)  
        [FieldOffset(17)]
        private fixed byte _sp1[40];

        //@DPD Data podpisania umowy
        [FieldOffset(57)]
        private Date2 _dpd;

        //@DHS Data Hire z 3 dnów
        [FieldOffset(60)]
        private Date2 _dhs;

        //@Pole5(4)  
        [FieldOffset(63)]
        private fixed byte _sp2[4];

        //@DPR Data przyjecia
        [FieldOffset(67)]
        private Date2 _dpr;

        //@DHF Data rozwiazania
        [FieldOffset(70)]
        private Date2 _dhf;

        //@CNN(6) Firma kontraktujaca HIRE
        [FieldOffset(73)]
        private fixed byte _cnn[6];

        //@OSN(6) Firma operujaca HIRE
        [FieldOffset(79)]
        private fixed byte _osn[6];

        //@QOH(3) Numer QOH (Station, Name, Number)
        [FieldOffset(85)]
        private fixed byte _qoh[3];

        //@Pole7(3)  
        [FieldOffset(88)]
        private fixed byte _sp3[3];

        //@QRT(3) QRT (Station, Name, Number)
        [FieldOffset(91)]
        private fixed byte _qrt[3];

        //@OQH(3)  
        [FieldOffset(94)]
        private fixed byte _oqh[3];

        //@Pole8(6)  
        [FieldOffset(97)]
        private fixed byte _sp4[6];

        //@FLG
        /* b0_Miesiecznie
         * b1_Dodatnie*/
        [FieldOffset(103)]
        private byte _flg;

        //@Lno(1) Nr lokalizacji
        [FieldOffset(104)]
        private byte _lno;

        //@Pole10(13)  
        [FieldOffset(105)]
        private fixed byte _sp5[13];

        //@Ptr(2) Wskaznik na opis przydzialu
        [FieldOffset(118)]
        private ushort _ptr;

        //@Pole10(5)  
        [FieldOffset(120)]
        private fixed byte _sp6[5];

        //@CON(10) Numer Umowy
        [FieldOffset(125)]
        private fixed byte _con[10];

        //@Drf(6) HIRE/DP
        [FieldOffset(135)]
        private fixed byte _drf[6];

        //@Pole13(16+49)  
        [FieldOffset(141)]
        private fixed byte _sp7[65];

        //@ANDAT(3) Ostatnia rozliczona wyplata
        [FieldOffset(206)]
        private Date2 _andat;

        //@CND(3) Data ostatniego zapisu na koncie(Data zakonczenia)
        [FieldOffset(209)]
        private Date2 _cnd;

        //@Pole14(4)  
        [FieldOffset(212)]
        private fixed byte _sp8[4];

        //@DESC(15) Opis przydzielonego zadania HIRE
        [FieldOffset(216)]
        private fixed byte _des[15];

        //@TOC(2) Towar w obiegu
        [FieldOffset(231)]
        private fixed byte _toc[2];

        //@Pole15(22)  
        [FieldOffset(233)]
        private fixed byte _sp9[22];

        //@Prg(1) IRN,IG,IOC
        [FieldOffset(255)]
        private byte _prg;

        //@Pole15(7)  
        [FieldOffset(256)]
        private fixed byte _sp10[7];

        //@Item(2) Kod Towaru przydzielonego (składowa QRT)
        [FieldOffset(263)]
        private ushort _item;

        //@Pole16(218)  
        [FieldOffset(265)]
        private fixed byte _sp11[218];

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

        //@Pole4(40)  
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 40);

        //@DPD Data podpisania umowy
        public Date2 Dpd
        {
            // The date fields sit 3 bytes apart (57, 60, 63 and 67, 70), so Date2 must stay
            // exactly 3 bytes wide. A wider Date2 would overlap the following field.
            get => _dpd;
            set => _dpd = value;
        }

        //@DHS Data Hire z 3 dnów
        public Date2 Dhs
        {
            get => _dhs;
            set => _dhs = value;
        }

        //@Pole5(4)  
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 4);

        //@DPR Data przyjecia
        public Date2 Dpr
        {
            get => _dpr;
            set => _dpr = value;
        }

        //@DHF Data rozwiazania
        public Date2 Dhf
        {
            get => _dhf;
            set => _dhf = value;
        }

        //@CNN(6) Firma kontraktujaca HIRE
        public Span<byte> Cnn => MemoryMarshal.CreateSpan(ref _cnn[0], 6);

        //@OSN(6) Firma operujaca HIRE
        public Span<byte> Osn => MemoryMarshal.CreateSpan(ref _osn[0], 6);

        //@QOH(3) Numer QOH (Station, Name, Number)
        public Span<byte> Qoh => MemoryMarshal.CreateSpan(ref _qoh[0], 3);

        /// <summary>
        /// Each Span property is a live view into this struct's own bytes, not a copy. Writes
        /// through it change the record, but only if the property is read on the stored variable.
        /// On a by-value copy the writes land in the copy.
        /// </summary>
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 3);

        //@QRT(3) QRT (Station, Name, Number)
        public Span<byte> Qrt => MemoryMarshal.CreateSpan(ref _qrt[0], 3);

        //@OQH(3)  
        public Span<byte> Oqh => MemoryMarshal.CreateSpan(ref _oqh[0], 3);

        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 6);

        //@FLG
        /* b0_Miesiecznie
         * b1_Dodatnie*/
        public bool Flg_0
        {
            // Bit is given a mask here, not a bit index. Flg_0 uses 1 (b0), Flg_1 uses 2 (b1), and
            // so on up to Flg_6 with 64. A new flag must use the next power of two, not the next
            // integer.
            get => Bit.IsSet(_flg, 1);
            set => Bit.Set(ref _flg, 1, value);
        }

        public bool Flg_1
        {
            get => Bit.IsSet(_flg, 2);
            set => Bit.Set(ref _flg, 2, value);
        }

        public bool Flg_2
        {
            get => Bit.IsSet(_flg, 4);
            set => Bit.Set(ref _flg, 4, value);
        }

        public bool Flg_3
        {
            get => Bit.IsSet(_flg, 8);
            set => Bit.Set(ref _flg, 8, value);
        }

        public bool Flg_4
        {
            get => Bit.IsSet(_flg, 16);
            set => Bit.Set(ref _flg, 16, value);
        }

        public bool Flg_5
        {
            get => Bit.IsSet(_flg, 32);
            set => Bit.Set(ref _flg, 32, value);
        }

        public bool Flg_6
        {
            get => Bit.IsSet(_flg, 64);
            // Bit 7 (mask 128) has no accessor. It can still be set in stored data, and it
            // survives reads and writes of the other flags only as far as Bit.Set touches just the
            // given mask.
            set => Bit.Set(ref _flg, 64, value);
        }

        //@Lno(1) Nr lokalizacji
        public byte Lno
        {
            get => _lno;
            set => _lno = value;
        }

        public Span<byte> Sp5 => MemoryMarshal.CreateSpan(ref _sp5[0], 13);

        //@Ptr(2) Wskaznik na opis przydzialu
        public ushort Ptr
        {
            // Ptr and Item are read as ushort in machine byte order, as are the uint fields below.
            // Records written on a machine with the other byte order would read back swapped.
            get => _ptr;
            set => _ptr = value;
        }

        public Span<byte> Sp6 => MemoryMarshal.CreateSpan(ref _sp6[0], 5);

        //@CON(10) Numer Umowy
        public Span<byte> Con => MemoryMarshal.CreateSpan(ref _con[0], 10);

        //@Drf(6) HIRE/DP
        public Span<byte> Drf => MemoryMarshal.CreateSpan(ref _drf[0], 6);

        /// <summary>
        /// The filler blocks Sp1 to Sp11 give raw access to unnamed bytes. Their lengths are what
        /// keep the named fields at the offsets in the layout above, so they must keep the same
        /// size.
        /// </summary>
        public Span<byte> Sp7 => MemoryMarshal.CreateSpan(ref _sp7[0], 65);

        //@ANDAT(3) Ostatnia rozliczona wyplata
        public Date2 Andat
        {
            get => _andat;
            set => _andat = value;
        }

        //@CND(3) Data ostatniego zapisu na koncie(Data zakonczenia)
        public Date2 Cnd
        {
            get => _cnd;
            set => _cnd = value;
        }

        /// <summary>
        /// Sp8 is the 4-byte gap from 212 to 215, between Cnd and Des.
        /// </summary>
        public Span<byte> Sp8 => MemoryMarshal.CreateSpan(ref _sp8[0], 4);

        //@DESC(15) Opis przydzielonego zadania HIRE
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);

        //@TOC(2) Towar w obiegu
        public Span<byte> Toc => MemoryMarshal.CreateSpan(ref _toc[0], 2);

        public Span<byte> Sp9 => MemoryMarshal.CreateSpan(ref _sp9[0], 22);

        //@Prg(1) IRN,IG,IOC
        public byte Prg
        {
            get => _prg;
            set => _prg = value;
        }

        public Span<byte> Sp10 => MemoryMarshal.CreateSpan(ref _sp10[0], 7);

        //@Item(2) Kod Towaru przydzielonego (składowa QRT)
        public ushort Item
        {
            get => _item;
            set => _item = value;
        }

        /// <summary>
        /// Sp11 covers 265 to 482 and keeps the shared tail (Uid, Ledg, Cust, Cont, Hire, Ptr4) at
        /// 483 and beyond. That tail sits at the same offsets in TXAH_PTR7.
        /// </summary>
        public Span<byte> Sp11 => MemoryMarshal.CreateSpan(ref _sp11[0], 218);

        //@Uid(4)
        public uint Uid
        {
            // Uid starts at odd offset 483 and Cust at 488, so the uint reads are unaligned. This
            // relies on explicit layout rather than natural packing.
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
            get => _ptr4;
            set => _ptr4 = value;
        }
    }

}
