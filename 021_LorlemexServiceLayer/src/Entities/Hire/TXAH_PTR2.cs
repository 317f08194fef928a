/*
 * Lays out a fixed 512-byte record and gives typed access to its parts: byte fields as plain
 * properties, multi-byte integers as ushort or uint, the date and time fields as Date2 and Time
 * values, and text or raw areas as Span<byte> views over fixed buffers. Three flag bytes are split
 * into single-bit bool properties through the Bit helper. The field offsets follow one another
 * with no gaps or overlaps, so every byte belongs to exactly one field. No property here converts,
 * validates or checks a value. Callers read and write the record's bytes directly through this
 * struct.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// LayoutKind.Explicit with Size = 512 pins every field to the byte offset given in its
    /// FieldOffset, and fixes the struct's total size at exactly 512. Moving a field or changing a
    /// buffer length means recomputing every later offset so fields neither overlap nor leave
    /// holes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAH_PTR2
    {
        /// <summary>
        /// Each fixed buffer's declared length matches the span length in its property below. For
        /// example, _ano covers bytes 0 to 5 and _pno starts right after, at 6.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _ano[6];
        [FieldOffset(6)]
        private fixed byte _pno[10];
        [FieldOffset(16)]
        private byte _ttp;
        [FieldOffset(17)]
        private fixed byte _sad[100];
        [FieldOffset(117)]
        private byte _typ;
        /// <summary>
        /// A ushort at offset 118 occupies bytes 118 and 119 and is read in the machine's native
        /// byte order. No conversion is applied.
        /// </summary>
        [FieldOffset(118)]
        private ushort _ptr;
        [FieldOffset(120)]
        private fixed byte _lin[6];
        [FieldOffset(126)]
        private fixed byte _dps[4];
        [FieldOffset(130)]
        private byte _hirloc;
        /// <summary>
        /// Only the low four bits of _fb3 have properties, Fb3_0 to Fb3_3. The upper four bits are
        /// kept but can't be reached by name.
        /// </summary>
        [FieldOffset(131)]
        private byte _fb3;
        [FieldOffset(132)]
        private fixed byte _sp1[3];
        [FieldOffset(135)]
        private fixed byte _toh[2];
        [FieldOffset(137)]
        private fixed byte _toc[2];
        [FieldOffset(139)]
        private fixed byte _opi[3];
        [FieldOffset(142)]
        private fixed byte _lrn[6];
        [FieldOffset(148)]
        private fixed byte _op2[5];
        [FieldOffset(153)]
        private byte _onp;
        [FieldOffset(154)]
        private byte _npi;
        [FieldOffset(155)]
        private byte _idy;
        [FieldOffset(156)]
        private byte _fim;
        [FieldOffset(157)]
        private byte _fiy;
        [FieldOffset(158)]
        private fixed byte _brf[6];
        [FieldOffset(164)]
        private fixed byte _sp2[6];
        [FieldOffset(170)]
        private fixed byte _deld[10];
        [FieldOffset(180)]
        private byte _mdf;
        [FieldOffset(181)]
        private byte _fb2;
        [FieldOffset(182)]
        private fixed byte _sar[10];
        [FieldOffset(192)]
        private fixed byte _ff1[30];
        [FieldOffset(222)]
        private fixed byte _ff2[30];
        [FieldOffset(252)]
        private ushort _saa;
        [FieldOffset(254)]
        private byte _flg;
        [FieldOffset(255)]
        private byte _prg;
        [FieldOffset(256)]
        private fixed byte _sp3[7];
        /// <summary>
        /// Offset 263 is odd, so _item is not two-byte aligned. The explicit layout allows this,
        /// and the field is read as a plain ushort.
        /// </summary>
        [FieldOffset(263)]
        private ushort _item;
        [FieldOffset(265)]
        private fixed byte _evttit[30];
        /// <summary>
        /// The layout gives each Date2 and Time field three bytes, for example 295 to 297 for
        /// _evtdat. Those types must fit in three bytes, or they would overlap the next field.
        /// </summary>
        [FieldOffset(295)]
        private Date2 _evtdat;
        [FieldOffset(298)]
        private Time _evttim;
        [FieldOffset(301)]
        private Date2 _evtdeldat;
        [FieldOffset(304)]
        private Time _evtdeltimfrom;
        [FieldOffset(307)]
        private Time _evtdeltimto;
        [FieldOffset(310)]
        private Date2 _evtcoldat;
        [FieldOffset(313)]
        private Time _evtcoltimfrom;
        [FieldOffset(316)]
        private Time _evtcoltimto;
        /// <summary>
        /// _sp4 fills the 147 bytes from 319 up to 465, so _sitecontact begins exactly at 466.
        /// </summary>
        [FieldOffset(319)]
        private fixed byte _sp4[147];
        [FieldOffset(466)]
        private ushort _sitecontact;
        [FieldOffset(468)]
        private fixed byte _projectednet[6];
        [FieldOffset(474)]
        private fixed byte _projectedvat[6];
        [FieldOffset(480)]
        private ushort _hirecontact;
        [FieldOffset(482)]
        private byte _pmeth;
        /// <summary>
        /// The uint at 483 sits on an unaligned offset and spans bytes 483 to 486. _ledg follows at
        /// 487.
        /// </summary>
        [FieldOffset(483)]
        private uint _uid;
        [FieldOffset(487)]
        private byte _ledg;
        [FieldOffset(488)]
        private uint _cust;
        [FieldOffset(492)]
        private fixed byte _cont[10];
        [FieldOffset(502)]
        private fixed byte _hire[6];
        /// <summary>
        /// _ptr4 takes bytes 508 to 511, the last four bytes, which brings the record to its
        /// declared 512.
        /// </summary>
        [FieldOffset(508)]
        private uint _ptr4;

        /// <summary>
        /// The span aliases the struct's own storage rather than copying it, so writing through it
        /// changes the record in place. The span is only meaningful while the struct instance it
        /// came from is alive. If it is taken from a copy of the struct, writes go to that copy
        /// only.
        /// </summary>
        public Span<byte> Ano => MemoryMarshal.CreateSpan(ref _ano[0],6);

        public Span<byte> Pno => MemoryMarshal.CreateSpan(ref _pno[0],10);

        /// <summary>
        /// Simple byte properties like this one store and return the field unchanged. No range is
        /// enforced, so any value from 0 to 255 is accepted.
        /// </summary>
        public byte Ttp
        {
            get => _ttp;
            set => _ttp = value;
        }

        public Span<byte> Sad => MemoryMarshal.CreateSpan(ref _sad[0],100);

        public byte Typ
        {
            get => _typ;
            set => _typ = value;
        }

        public ushort Ptr
        {
            get => _ptr;
            set => _ptr = value;
        }

        public Span<byte> Lin => MemoryMarshal.CreateSpan(ref _lin[0],6);

        public Span<byte> Dps => MemoryMarshal.CreateSpan(ref _dps[0],4);

        public byte Hirloc
        {
            get => _hirloc;
            set => _hirloc = value;
        }

        /// <summary>
        /// The suffix number is the bit index, and the mask passed to Bit is 1 shifted left by it:
        /// 1, 2, 4, 8. For example, if _fb3 holds 5 (binary 101), Fb3_0 and Fb3_2 are set and Fb3_1
        /// is not.
        /// </summary>
        public bool Fb3_0
        {
            get => Bit.IsSet(_fb3, 1);
            set => Bit.Set(ref _fb3, 1, value);
        }

        public bool Fb3_1
        {
            get => Bit.IsSet(_fb3, 2);
            set => Bit.Set(ref _fb3, 2, value);
        }

        public bool Fb3_2
        {
            get => Bit.IsSet(_fb3, 4);
            set => Bit.Set(ref _fb3, 4, value);
        }

        public bool Fb3_3
        {
            get => Bit.IsSet(_fb3, 8);
            set => Bit.Set(ref _fb3, 8, value);
        }

        /// <summary>
        /// Sp1, Toh, Toc, Opi, Lrn and Op2 are raw byte views sized 3, 2, 2, 3, 6 and 5. Their
        /// contents are passed through without interpretation.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0],3);

        public Span<byte> Toh => MemoryMarshal.CreateSpan(ref _toh[0],2);

        public Span<byte> Toc => MemoryMarshal.CreateSpan(ref _toc[0],2);

        public Span<byte> Opi => MemoryMarshal.CreateSpan(ref _opi[0],3);

        public Span<byte> Lrn => MemoryMarshal.CreateSpan(ref _lrn[0],6);

        public Span<byte> Op2 => MemoryMarshal.CreateSpan(ref _op2[0],5);

        public byte Onp
        {
            get => _onp;
            set => _onp = value;
        }

        public byte Npi
        {
            get => _npi;
            set => _npi = value;
        }

        public byte Idy
        {
            get => _idy;
            set => _idy = value;
        }

        public byte Fim
        {
            get => _fim;
            set => _fim = value;
        }

        public byte Fiy
        {
            get => _fiy;
            set => _fiy = value;
        }

        public Span<byte> Brf => MemoryMarshal.CreateSpan(ref _brf[0],6);

        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0],6);

        public Span<byte> Deld => MemoryMarshal.CreateSpan(ref _deld[0],10);

        public byte Mdf
        {
            get => _mdf;
            set => _mdf = value;
        }

        /// <summary>
        /// Unlike _fb3, all eight bits of _fb2 are exposed, Fb2_0 through Fb2_7, with masks 1
        /// through 128.
        /// </summary>
        public bool Fb2_0
        {
            get => Bit.IsSet(_fb2, 1);
            set => Bit.Set(ref _fb2, 1, value);
        }

        public bool Fb2_1
        {
            get => Bit.IsSet(_fb2, 2);
            set => Bit.Set(ref _fb2, 2, value);
        }

        public bool Fb2_2
        {
            get => Bit.IsSet(_fb2, 4);
            set => Bit.Set(ref _fb2, 4, value);
        }

        public bool Fb2_3
        {
            get => Bit.IsSet(_fb2, 8);
            set => Bit.Set(ref _fb2, 8, value);
        }

        public bool Fb2_4
        {
            get => Bit.IsSet(_fb2, 16);
            set => Bit.Set(ref _fb2, 16, value);
        }

        public bool Fb2_5
        {
            get => Bit.IsSet(_fb2, 32);
            set => Bit.Set(ref _fb2, 32, value);
        }

        public bool Fb2_6
        {
            get => Bit.IsSet(_fb2, 64);
            set => Bit.Set(ref _fb2, 64, value);
        }

        public bool Fb2_7
        {
            get => Bit.IsSet(_fb2, 128);
            set => Bit.Set(ref _fb2, 128, value);
        }

        public Span<byte> Sar => MemoryMarshal.CreateSpan(ref _sar[0],10);

        public Span<byte> Ff1 => MemoryMarshal.CreateSpan(ref _ff1[0],30);

        public Span<byte> Ff2 => MemoryMarshal.CreateSpan(ref _ff2[0],30);

        public ushort Saa
        {
            get => _saa;
            set => _saa = value;
        }

        /// <summary>
        /// _flg is likewise split into eight bit properties. Setting one flag goes through Bit.Set
        /// on the field by reference, so it is applied to this struct's own byte.
        /// </summary>
        public bool Flg_0
        {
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
            set => Bit.Set(ref _flg, 64, value);
        }

        public bool Flg_7
        {
            get => Bit.IsSet(_flg, 128);
            set => Bit.Set(ref _flg, 128, value);
        }

        /// <summary>
        /// Prg is the final byte before _sp3, at offset 255, closing the first 256 bytes of the
        /// record.
        /// </summary>
        public byte Prg
        {
            get => _prg;
            set => _prg = value;
        }

        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0],7);

        public ushort Item
        {
            get => _item;
            set => _item = value;
        }

        public Span<byte> Evttit => MemoryMarshal.CreateSpan(ref _evttit[0],30);

        /// <summary>
        /// Because Date2 is returned by value, changing a member of the returned value does not
        /// touch the record. Assign a whole new value through the setter instead.
        /// </summary>
        public Date2 Evtdat
        {
            get => _evtdat;
            set => _evtdat = value;
        }

        public Time Evttim
        {
            get => _evttim;
            set => _evttim = value;
        }

        public Date2 Evtdeldat
        {
            get => _evtdeldat;
            set => _evtdeldat = value;
        }

        public Time Evtdeltimfrom
        {
            get => _evtdeltimfrom;
            set => _evtdeltimfrom = value;
        }

        public Time Evtdeltimto
        {
            get => _evtdeltimto;
            set => _evtdeltimto = value;
        }

        public Date2 Evtcoldat
        {
            get => _evtcoldat;
            set => _evtcoldat = value;
        }

        public Time Evtcoltimfrom
        {
            get => _evtcoltimfrom;
            set => _evtcoltimfrom = value;
        }

        public Time Evtcoltimto
        {
            get => _evtcoltimto;
            set => _evtcoltimto = value;
        }

        /// <summary>
        /// The span length of 147 must stay equal to _sp4's buffer size, or the view would cover
        /// too little or run into _sitecontact.
        /// </summary>
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0],147);

        public ushort Sitecontact
        {
            get => _sitecontact;
            set => _sitecontact = value;
        }

        /// <summary>
        /// The projected amounts are exposed only as six raw bytes each. Any number format is left
        /// to the caller.
        /// </summary>
        public Span<byte> Projectednet => MemoryMarshal.CreateSpan(ref _projectednet[0],6);

        public Span<byte> Projectedvat => MemoryMarshal.CreateSpan(ref _projectedvat[0],6);

        public ushort Hirecontact
        {
            get => _hirecontact;
            set => _hirecontact = value;
        }

        public byte Pmeth
        {
            get => _pmeth;
            set => _pmeth = value;
        }

        public uint Uid
        {
            get => _uid;
            set => _uid = value;
        }

        public byte Ledg
        {
            get => _ledg;
            set => _ledg = value;
        }

        public uint Cust
        {
            get => _cust;
            set => _cust = value;
        }

        public Span<byte> Cont => MemoryMarshal.CreateSpan(ref _cont[0],10);

        /// <summary>
        /// Hire covers bytes 502 to 507, directly after the ten-byte Cont field.
        /// </summary>
        public Span<byte> Hire => MemoryMarshal.CreateSpan(ref _hire[0],6);

        /// <summary>
        /// Ptr4 returns the last four bytes as a native-order uint, separate from the two-byte Ptr
        /// at offset 118.
        /// </summary>
        public uint Ptr4
        {
            get => _ptr4;
            set => _ptr4 = value;
        }
    }
}
