using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit 256-byte layout mirrors the stored record byte for byte. Offsets and sizes must
    /// stay as they are; the fields end at 224 and _sp1 pads the rest up to 256.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe struct TXAC_CBO1
    {
        [FieldOffset(0)] private byte _rtyp; //  char 1)  record type
        /// <summary>
        /// Frequency codes are kept as the raw byte. No mapping is applied here.
        /// </summary>
        [FieldOffset(1)] private byte _frq; // (char) 1 - day; 22 - week;  24 - 14 days;  40 - month;  42 - 28 day;  84 - year
        /// <summary>
        /// Date2 is given 3 bytes, from offset 2 up to 5. Widening it would shift every later
        /// field.
        /// </summary>
        [FieldOffset(2)] private Date2 _sdat; //  standing order start date
        [FieldOffset(5)] private fixed byte _ref[6]; //  (char 6)  customer reference
        /// <summary>
        /// Explicit offsets let this uint start at an unaligned position (11). Keep it at exactly 4
        /// bytes.
        /// </summary>
        [FieldOffset(11)] private uint _rrn; //  (long) relative record no of cus. master = main key
        [FieldOffset(15)] private fixed byte _itnum[2]; //  (short) interest group = item number in CBS1
        [FieldOffset(17)] private byte _ltyp; //  (char) 1 loan 2 capital 5 limited 9 dance
        [FieldOffset(18)] private byte _lno;  //  (char) 1 ....... 9 (char)
        /// <summary>
        /// 2-byte field, 19..20, placed straight after the two single-byte fields.
        /// </summary>
        [FieldOffset(19)] private ushort _acnum;
        [FieldOffset(21)] private fixed byte _acnam[30]; //  (char 30)  customer's name
        /// <summary>
        /// Amount fields are raw 6-byte values with no conversion in this struct. Callers encode
        /// and decode them.
        /// </summary>
        [FieldOffset(51)] private fixed byte _camt[6]; //  (dec 6)  credit amount (unsigned)
        [FieldOffset(57)] private fixed byte _damt[6]; //  (dec 6)  debit amount  (unsigned)
        [FieldOffset(63)] private byte _vatf; //  (char) vat flag 1=Y 0=N
        [FieldOffset(64)] private byte _vatc; //  (char) vat code - match to VAT-categories
        [FieldOffset(65)] private fixed byte _vat[6]; //  (dec 6)  vat amount (unsigned)
        [FieldOffset(71)] private fixed byte _net[6]; //  (dec 6)  net amount (unsigned)
        [FieldOffset(77)] private byte _grp; //  (char) group = a,b,c,d,...
        [FieldOffset(78)] private fixed byte _des[40]; //   (char 40)  coded description
        [FieldOffset(118)] private byte _btyp; //  (char) business type
        [FieldOffset(119)] private byte _dep; //  (char) department
        [FieldOffset(120)] private byte _ccc; //  (char) cost code
        [FieldOffset(121)] private fixed byte _mass[5]; //   (char 5)  mass
        [FieldOffset(126)] private fixed byte _sup[5]; //  (char 5)  supplier
        [FieldOffset(131)] private fixed byte _com[8]; //  (char 8)  commission
        [FieldOffset(139)] private byte _sac; //  (char) cus_company_used in init
        [FieldOffset(140)] private uint _acno; //  cus_cat_no used in term-cus/acac
        [FieldOffset(144)] private fixed byte _jno[10]; //  journey-no for transport
        [FieldOffset(154)] private byte _shno; //  (char) 9 notes only, 0-4 see below
        //  Shipping-notes - header tagging : 0 = nothing, no bits set above
        //                                    1 = queried by totals
        //                                    2 = done by totals
        //                                    3 = correction by totals
        //                                    4 = send to SAGE (TXAC_CCD1)
        [FieldOffset(155)] private byte _exc; //  exchange clerk
        [FieldOffset(156)] private byte _ctyp; //  class type
        [FieldOffset(157)] private fixed byte _comm[30]; //  class value
        [FieldOffset(187)] private fixed byte _cos[6]; //  cost of sales / purchase
        [FieldOffset(193)] private fixed byte _bref[6]; //  (dec 6) bank ref when required
        [FieldOffset(199)] private uint _bptr; //  (long) bank-ptr when required
        [FieldOffset(203)] private byte _fb1; //  (bin) flags
        //  bit 0  invoice by store no date overtype
        //  bit 1   unallocated payment - special processing for cashbook
        //  bit 2   indic of shipping_notes included in stock
        //  bit 3   union / vat   on / off
        //  bit 4 - 7 spare     
        [FieldOffset(204)] private fixed byte _docref[20]; // (char 20) doc-ref for tax stuff
        /// <summary>
        /// Reserved tail that keeps the record at 256 bytes (224 + 32).
        /// </summary>
        [FieldOffset(224)] private fixed byte _sp1[32];


        public byte Rtyp { get => _rtyp; set => _rtyp = value; }

        public byte Frq { get => _frq; set => _frq = value; }

        public Date2 Sdat { get => _sdat; set => _sdat = value; }

        /// <summary>
        /// Span views alias the struct's own bytes. Writes go straight into the record, and each
        /// span is valid only as long as this struct instance is. Getting one from a copy edits the
        /// copy.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        public uint Rrn { get => _rrn; set => _rrn = value; }

        public Span<byte> Itnum => MemoryMarshal.CreateSpan(ref _itnum[0], 2);

        public byte Ltyp { get => _ltyp; set => _ltyp = value; }

        public byte Lno { get => _lno; set => _lno = value; }

        public ushort Acnum { get => _acnum; set => _acnum = value; }

        public Span<byte> Acnam => MemoryMarshal.CreateSpan(ref _acnam[0], 30);

        public Span<byte> Camt => MemoryMarshal.CreateSpan(ref _camt[0], 6);

        public Span<byte> Damt => MemoryMarshal.CreateSpan(ref _damt[0], 6);

        public byte Vatf { get => _vatf; set => _vatf = value; }

        public byte Vatc { get => _vatc; set => _vatc = value; }


        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 6);


        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 6);

        public byte Grp { get => _grp; set => _grp = value; }


        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 40);

        public byte Btyp { get => _btyp; set => _btyp = value; }

        public byte Dep { get => _dep; set => _dep = value; }

        public byte Ccc { get => _ccc; set => _ccc = value; }


        public Span<byte> Mass => MemoryMarshal.CreateSpan(ref _mass[0], 5);


        public Span<byte> Sup => MemoryMarshal.CreateSpan(ref _sup[0], 5);


        public Span<byte> Com => MemoryMarshal.CreateSpan(ref _com[0], 8);

        public byte Sac { get => _sac; set => _sac = value; }

        public uint Acno { get => _acno; set => _acno = value; }


        public Span<byte> Jno => MemoryMarshal.CreateSpan(ref _jno[0], 10);

        public byte Shno { get => _shno; set => _shno = value; }

        public byte Exc { get => _exc; set => _exc = value; }

        public byte Ctyp { get => _ctyp; set => _ctyp = value; }


        public Span<byte> Comm => MemoryMarshal.CreateSpan(ref _comm[0], 30);


        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos[0], 6);


        public Span<byte> Bref => MemoryMarshal.CreateSpan(ref _bref[0], 6);

        public uint Bptr { get => _bptr; set => _bptr = value; }

        /// <summary>
        /// Reads and writes a single bit of _fb1 through Bit. The other flag bits have no accessor.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }


        public Span<byte> Docref => MemoryMarshal.CreateSpan(ref _docref[0], 20);


        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 32);

    }

}
