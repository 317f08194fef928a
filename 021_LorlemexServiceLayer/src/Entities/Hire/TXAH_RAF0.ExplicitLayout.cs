using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;


namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// The layout is packed by explicit offsets, with no alignment padding. Several multi-byte
    /// fields therefore sit at unaligned offsets; for example, Cust is at 19.
    /// </summary>
    [StructLayout (LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAH_RAF0
    {
        /// <summary>
        /// Pno sits at offset 0 with ten bytes, the same as TXAH_RSC0.Pno, so either record's key
        /// can be read the same way.
        /// </summary>
        [FieldOffset (0)]
        private fixed byte _pno[10];

        /// <summary>
        /// Uid takes bytes 10-13 and Rcount bytes 14-17, both in host byte order.
        /// </summary>
        [FieldOffset (10)]
        private uint _uid;

        [FieldOffset (14)]
        private uint _rcount;

        [FieldOffset (18)]
        private byte _ledg;

        /// <summary>
        /// Cust is a uint at the odd offset 19, covering bytes 19-22, straight after the one-byte
        /// Ledg.
        /// </summary>
        [FieldOffset (19)]
        private uint _cust;

        [FieldOffset (23)]
        private fixed byte _cont[10];

        [FieldOffset (33)]
        private fixed byte _hire[6];

        [FieldOffset (39)]
        private byte _type;

        [FieldOffset (40)]
        private fixed byte _ref[6];

        /// <summary>
        /// The next field starts at 49, which leaves Date2 three bytes. If Date2 grows past three
        /// bytes, it overlaps Net. The same applies to Ifdat at 84 and Itdat at 87.
        /// </summary>
        [FieldOffset (46)]
        private Date2 _dat;

        /// <summary>
        /// Net (49-54), Vat (55-60) and Qty (61-65) are raw byte fields, not numbers. Any numeric
        /// meaning comes from whoever decodes them.
        /// </summary>
        [FieldOffset (49)]
        private fixed byte _net[6];

        [FieldOffset (55)]
        private fixed byte _vat[6];

        [FieldOffset (61)]
        private fixed byte _qty[5];

        /// <summary>
        /// Bytes 66-70 are five single-byte codes: Dep, Ccc, Hloc, Osc and Ohosc.
        /// </summary>
        [FieldOffset (66)]
        private byte _dep;

        [FieldOffset (67)]
        private byte _ccc;

        [FieldOffset (68)]
        private byte _hloc;

        [FieldOffset (69)]
        private byte _osc;

        [FieldOffset (70)]
        private byte _ohosc;

        /// <summary>
        /// Oper is eight bytes (71-78). A longer login name cannot be stored in full.
        /// </summary>
        [FieldOffset (71)]
        private fixed byte _oper[8];

        [FieldOffset (79)]
        private fixed byte _days[3];

        [FieldOffset (82)]
        private fixed byte _dpw[2];

        /// <summary>
        /// Ifdat and Itdat are the effective from and to dates. The setters do not check that from
        /// is not later than to.
        /// </summary>
        [FieldOffset (84)]
        private Date2 _ifdat;

        [FieldOffset (87)]
        private Date2 _itdat;

        /// <summary>
        /// Stkref takes bytes 90-99 and ends right before the flag byte at 100.
        /// </summary>
        [FieldOffset (90)]
        private fixed byte _stkref[10];



        /*
         *  FB1 - Facility Booking (v1.0)
             0000   Regular Booking (6.2.11)
                   b 1      Not Show/Allowed
                   b 2      Not Show/Disallowed
             0002   Regular DayOff (6.2.11)
        */
        [FieldOffset (100)]
        private byte _fb1;

        /// <summary>
        /// Pdc takes bytes 101-106.
        /// </summary>
        [FieldOffset (101)]
        private fixed byte _pdc[6];

        /// <summary>
        /// Bytes 107-255: 107 + 149 = 256.
        /// </summary>
        [FieldOffset (107)]
        private fixed byte _sp1[149];



        /*  Full security module auth-ref number.
        */
        public Span<byte> Pno
        { get => MemoryMarshal.CreateSpan(ref _pno[0], sizeof(byte) * 10); }

        /*  rotation number from ordnp on approve,
            &0000 on extends, unpadded & withdraw.
        */
        public uint Uid
        {
            // The setter stores any value without checking it, here and for the other scalar
            // properties.
            get => _uid;
            set { _uid = value; }
        }

        /*  The resource master record  unique  update number
            (Deny also registered by way of a request to ordnp.
             Reset to &0000 at the end of every month.
             Old numbers before 28.02.94 are set accordingly.
        */
        public uint Rcount
        {
            get => _rcount;
            set { _rcount = value; }
        }

        /*  The ledger account which is used to for payment of this order.
        */
        public byte Ledg
        {
            get => _ledg;
            set { _ledg = value; }
        }

        /*  The next of kin who is the "second" customer  in regard  to
            paying an account due account such as or other;other than
            the member as primary patient who is the first customer;or
            currently as payee must be:
            ~ Non-referral      if the if-rec-type is "i"
            ~ Spouse            if the if-rec-type is "n", & v-key = "s"
            ~ Parent/guardian   if the if-rec-type is "n", & v-key = "p"
            ~ Contact           if the if-rec-type is "n", & v-key = "c"
            ~ NOK second        if the if-rec-type is "n", & v-key = "2-9"
        */
        public uint Cust
        {
            get => _cust;
            set { _cust = value; }
        }

        /*  The facility assigned as either...
            A. type H       auth-ref-number for internal use &0000.
            B. type I       Not-applicable, outside a healthcare facility.
        */
        public Span<byte> Cont
        { get => MemoryMarshal.CreateSpan (ref _cont[0], sizeof(byte) * 10); }

        /*  Checking subject by key. Otherwise, auth is void.
            1. code for the hiring facility
            2. consolidated code
            3. ready        either booked, occupied or at  present
            4. common-clean either (v1.0)
               nnnn          check  auth (&ffff = no item)
        */
        public Span<byte> Hire
        { get => MemoryMarshal.CreateSpan (ref _hire[0], sizeof(byte) * 6); }

        /*  @  Hc Insurer (any special particulars not otherwise described)
            1  Self-payee
                 assigned by ordnp = & 0000
                 the next of kin who is parented who is parented customer
            2  Insurance Company
                 name of person for payment if other patient (locked)
                 insurance company code used as the ledger account request voucher
            3  Worker Safety
            4  Criminal Justice
            5  Third Party
            6  Custom Care Unit
            7  Inter-departmental
            8  Development
        */
        public byte Type
        {
            get => _type;
            set { _type = value; }
        }

        /*  current invoice cheque voucher number - not required
            also see ownp file for keyboard 2nd enter key request
        */
        public Span<byte> Ref
        { get => MemoryMarshal.CreateSpan (ref _ref[0], sizeof (byte) * 6); }

        /*  The date that the pdc record was record modified or last accessed.
        */
        public Date2 Dat
        {
            // Dat is returned and stored by value, so changing the returned Date2 does not change
            // the record. Assign it back to change it.
            get => _dat;
            set { _dat = value; }
        }

        /*  net charge
            which will be applied per occupied day which can overradded by a
            user as applicable on wards, theatres, shops, olu
        */
        public Span<byte> Net
        { get => MemoryMarshal.CreateSpan (ref _net[0], sizeof(byte) * 6); }

        /*  vat value-added tax (hst)
            which will be applied per occupied day which can override dby a user
            as applicable on wards, theatres, show, olu
        */
        public Span<byte> Vat
        { get => MemoryMarshal.CreateSpan (ref _vat[0], sizeof(byte) * 6); }

        /*  quantity
            which will be applied per occupied day which can
            overradded by a user as applicable on wards; theatres; shops; olu
        */
        public Span<byte> Qty
        { get => MemoryMarshal.CreateSpan (ref _qty[0], sizeof(byte) * 5); }

        /*  hospital service department by code used by the functional unit of the
            hire facility which requires the use of the resource
        */
        public byte Dep
        {
            get => _dep;
            set { _dep = value; }
        }

        /*  cost centre receiving credit
            at cost centre level by cost accountants
        */
        public byte Ccc
        {
            get => _ccc;
            set { _ccc = value; }
        }

        /*  a room in a physical hospital location for purposes of use of the resource
            including"btn" for between numbers unallocated; otherwise unused
        */
        public byte Hloc
        {
            get => _hloc;
            set { _hloc = value; }
        }

        /*  order service code from &01 after choice
        */
        public byte Osc
        {
            get => _osc;
            set { _osc = value; }
        }

        /*  the ohosc,order hospital service code from &01 after choice
            which can be overridden: both sides are shown in transactions
            for financial controls but otherwise not used.
        */
        public byte Ohosc
        {
            get => _ohosc;
            set { _ohosc = value; }
        }

        /*  the user login name
        */
        public Span<byte> Oper
        { get => MemoryMarshal.CreateSpan (ref _oper[0], sizeof (byte) * 8); }

        /// <summary>
        /// Days (79-81) and Dpw (82-83) have no comment of their own. They are raw bytes like the
        /// other span fields.
        /// </summary>
        public Span<byte> Days
        { get => MemoryMarshal.CreateSpan (ref _days[0], sizeof(byte) * 3); }

        public Span<byte> Dpw
        { get => MemoryMarshal.CreateSpan (ref _dpw[0], sizeof(byte) * 2); }

        /*  effective date - from
        */
        public Date2 Ifdat
        {
            get => _ifdat;
            set { _ifdat = value; }
        }

        /*  effective date - to
        */
        public Date2 Itdat
        {
            get => _itdat;
            set { _itdat = value; }
        }

        public Span<byte> Stkref
        { get => MemoryMarshal.CreateSpan (ref _stkref[0], sizeof(byte) * 10); }

        /*0000   Regular Booking (6.2.11)
                   b 1      Not Show/Allowed
                   b 2      Not Show/Disallowed
             0002   Regular DayOff (6.2.11)
        */
        public bool Fb1_0
        {
            // Fb1_0 passes position 1 to Bit and Fb1_1 passes position 2. The property suffix is
            // therefore one lower than the position handed to Bit.
            get => Bit.IsSet (_fb1, 1);
            set => _fb1 = Bit.Set (_fb1, 1, value);
        }

        /// <summary>
        /// This is the second flag in the same byte _fb1, so writing either flag touches the same
        /// byte.
        /// </summary>
        public bool Fb1_1
        {
            get => Bit.IsSet (_fb1, 2);
            set => _fb1 = Bit.Set (_fb1, 2, value);
        }




        /// <summary>
        /// Pdc is six raw bytes. The Sp1 comment below refers to a character position in it.
        /// </summary>
        public Span<byte> Pdc
        { get => MemoryMarshal.CreateSpan (ref _pdc[0], sizeof(byte) * 6); }

        /*
             Populated only if type is to be I
                v-key cont should be &0000, i-pdc char 14 is v-hospital-key
             Populated only if type is to be H
                v-key cont is externally generated
        */
        public Span<byte> Sp1
        { get => MemoryMarshal.CreateSpan (ref _sp1[0], sizeof (byte) * 149); }
    }
}
