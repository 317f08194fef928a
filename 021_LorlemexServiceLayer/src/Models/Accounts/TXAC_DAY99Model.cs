using System;
using Lorlemex.Kernel.Datatypes;
using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DAY99;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DAY99 contains day end dataset details
    /// </summary>
    public class TXAC_DAY99Model
    {
        /// <summary>
        /// The model holds the stored record and has no other state. Every property below reads or
        /// writes this field directly, with no validation and no caching.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only code in this assembly can build a model. The record number and the record are
        /// supplied together, so a model always corresponds to one stored position.
        /// </summary>
        internal
        TXAC_DAY99Model(uint rrn, entity rec)
        {
            _rec = rec;
            // The record number is fixed here and has no setter, so changing properties never
            // moves the model to a different record.
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// This is the position the record was read from. It identifies which stored record to
        /// write back when the underlying record is extracted.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Transaction period
        /// </summary>
        public byte Perno
        {
            // Byte and ushort fields accept their whole numeric range. Any narrower set of valid
            // codes is not checked at this layer.
            get => _rec.Perno;
            set => _rec.Perno = value;
        }
        /// <summary>
        /// Transaction year
        /// </summary>
        public byte Yerno
        {
            get => _rec.Yerno;
            set => _rec.Yerno = value;
        }
        public bool Fb2_0
        {
            // Each flag is passed straight through. Setting one flag does not clear or check any
            // other flag in the same group.
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }
        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }
        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }
        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }
        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }
        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }
        public bool Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }
        public bool Fb2_7
        {
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }
        /// <summary>
        /// Reconciliation type mask
        /// </summary>
        public byte Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }
        /// <summary>
        /// Type of transaction
        /// </summary>
        public byte Typ
        {
            get => _rec.Typ;
            set => _rec.Typ = value;
        }
        /// <summary>
        /// Count of items (postings)
        /// </summary>
        public ushort Csn
        {
            get => _rec.Csn;
            set => _rec.Csn = value;
        }
        /// <summary>
        /// Date of transaction
        /// </summary>
        public Date2 Dat
        {
            // The Date2 value is stored as given. Whether it is a valid date is left to the Date2
            // type.
            get => _rec.Dat;
            set => _rec.Dat = value;
        }
        /// <summary>
        /// Common account indicator
        /// </summary>
        public ushort Cac
        {
            get => _rec.Cac;
            set => _rec.Cac = value;
        }
        /// <summary>
        /// Net amount transaction in local currency
        /// </summary>
        public Span<byte> Net { get => _rec.Net; }
        /// <summary>
        /// VAT amount of transaction in local currency
        /// </summary>
        public Span<byte> Vat { get => _rec.Vat; }
        /// <summary>
        /// exchange rate of transaction
        /// </summary>
        public Span<byte> Exr { get => _rec.Exr; }
        /// <summary>
        /// Location closed processing for code
        /// </summary>
        public byte Cln
        {
            get => _rec.Cln;
            set => _rec.Cln = value;
        }
        /// <summary>
        /// System Cross Reference
        /// </summary>
        public Span<byte> Crc { get => _rec.Crc; }
        /// <summary>
        /// Sub-Transaction Code
        /// </summary>
        public byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }
        /// <summary>
        /// Processing voucher series
        /// </summary>
        public byte Van
        {
            get => _rec.Van;
            set => _rec.Van = value;
        }
        public bool Fb4_0
        {
            get => _rec.Fb4_0;
            set => _rec.Fb4_0 = value;
        }
        public bool Fb4_1
        {
            get => _rec.Fb4_1;
            set => _rec.Fb4_1 = value;
        }
        public bool Fb4_2
        {
            get => _rec.Fb4_2;
            set => _rec.Fb4_2 = value;
        }
        public bool Fb4_3
        {
            get => _rec.Fb4_3;
            set => _rec.Fb4_3 = value;
        }
        public bool Fb4_4
        {
            get => _rec.Fb4_4;
            set => _rec.Fb4_4 = value;
        }
        public bool Fb4_5
        {
            get => _rec.Fb4_5;
            set => _rec.Fb4_5 = value;
        }
        public bool Fb4_6
        {
            get => _rec.Fb4_6;
            set => _rec.Fb4_6 = value;
        }
        public bool Fb4_7
        {
            get => _rec.Fb4_7;
            set => _rec.Fb4_7 = value;

        }
        /// <summary>
        /// Payment mask
        /// </summary>
        public byte Dms
        {
            get => _rec.Dms;
            set => _rec.Dms = value;
        }
        /// <summary>
        /// Dep schedule number
        /// </summary>
        public byte Notc
        {
            get => _rec.Notc;
            set => _rec.Notc = value;
        }
        /// <summary>
        /// Thrift chit count
        /// </summary>
        public Span<byte> Cos { get => _rec.Cos; }
        /// <summary>
        /// Charge Order Code
        /// </summary>
        public Span<byte> U1_Coc { get => _rec.u1.Coc; }
        /// <summary>
        /// Thrift deposit amount
        /// </summary>
        public Span<byte> U1_Thdep { get => _rec.u1.Thdep; }
        /// <summary>
        /// Deposit/Withdrawal purpose
        /// </summary>
        public byte Dps
        {
            get => _rec.Dps;
            set => _rec.Dps = value;
        }
        public Date2 Odt
        {
            get => _rec.Odt;
            set => _rec.Odt = value;
        }
        /// <summary>
        /// Switching/deposit code
        /// </summary>
        public Span<byte> Sdr { get => _rec.Sdr; }
        /// <summary>
        /// Payee code
        /// </summary>
        public byte Pay
        {
            get => _rec.Pay;
            set => _rec.Pay = value;
        }
        /// <summary>
        /// Depositer type
        /// </summary>
        public byte Dep
        {
            get => _rec.Dep;
            set => _rec.Dep = value;
        }
        /// <summary>
        /// Depositer ID type
        /// </summary>
        public byte Csg
        {
            get => _rec.Csg;
            set => _rec.Csg = value;
        }
        /// <summary>
        /// Source of funds
        /// </summary>
        public byte Osd
        {
            get => _rec.Osd;
            set => _rec.Osd = value;
        }
        /// <summary>
        /// Payment mode
        /// </summary>
        public byte Ngp
        {
            get => _rec.Ngp;
            set => _rec.Ngp = value;
        }
        /// <summary>
        /// Beneficiary/Receipt/Other reference number
        /// </summary>
        public Span<byte> Bno { get => _rec.Bno; }
        /// <summary>
        /// Dr narration code
        /// </summary>
        public string Drf
        {
            // The getter strips padding. The setter left-justifies the value, like the Cr and
            // pay-order narration codes, so the same code is stored with the same layout.
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Drf);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Drf);
        }
        /// <summary>
        /// Payment source avail text part 2/Pension ID
        /// </summary>
        public Span<byte> Sda { get => _rec.Sda; }
        /// <summary>
        /// Overridden code
        /// </summary>
        public byte Dpd
        {
            get => _rec.Dpd;
            set => _rec.Dpd = value;
        }
        /// <summary>
        /// Cr narration code
        /// </summary>
        public string Orf
        {
            // Left-justified: "AB" written into a wider field begins at the first byte and is
            // followed by padding. Reading the field returns "AB".
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Orf);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Orf);
        }
        /// <summary>
        /// LNS count
        /// </summary>
        public byte Lno
        {
            get => _rec.Lno;
            set => _rec.Lno = value;
        }
        /// <summary>
        /// Location of transaction
        /// </summary>
        public byte Loc
        {
            get => _rec.Loc;
            set => _rec.Loc = value;
        }
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }
        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }
        public bool Fb1_3
        {
            get => _rec.Fb1_3;
            set => _rec.Fb1_3 = value;
        }
        public bool Fb1_4
        {
            get => _rec.Fb1_4;
            set => _rec.Fb1_4 = value;
        }
        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }
        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }
        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }
        /// <summary>
        /// Amount insured
        /// </summary>
        public ushort Ina
        {
            get => _rec.Ina;
            set => _rec.Ina = value;
        }
        /// <summary>
        /// Due amount
        /// </summary>
        public ushort Dna
        {
            get => _rec.Dna;
            set => _rec.Dna = value;
        }
        /// <summary>
        /// Source of payment instruction
        /// </summary>
        public ushort Spi
        {
            get => _rec.Spi;
            set => _rec.Spi = value;
        }
        /// <summary>
        /// Pay order narration code
        /// </summary>
        public string Irf
        {
            // Text fields have a fixed width taken from the record. How over-long input is handled
            // depends on ToTextLeftJustified, not on this model.
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Irf);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Irf);
        }
        /// <summary>
        /// Description 2 filled from POSTING DESCRIPTIONS
        /// </summary>
        public string Des
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Des);
        }
        /// <summary>
        /// Description 1 (Narration) copied from POSTING DESCRIPTIONS
        /// </summary>
        public string Job
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Job);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Job);
        }
        /// <summary>
        /// OFFSETTING ACC-NO IF DR/CR-ADV
        /// </summary>
        public string Ono
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ono);
            // Right-justified, so the account number is aligned to the end of the field.
            // Lookups that compare the raw bytes must use the same alignment.
            set => Kernel.Datatypes.Text.ToTextRightJustified(value, _rec.Ono);
        }
        /// <summary>
        /// ISTATUS &amp; CURR-DATE &amp; SPARE
        /// </summary>
        public Span<byte> Cdt { get => _rec.Cdt; }
        /// <summary>
        /// Only bits 0, 1, 2, 4 and 7 of this flag group are exposed. The other bits of the group
        /// cannot be changed through this model.
        /// </summary>
        public bool Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }
        public bool Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }
        public bool Fb3_2
        {
            get => _rec.Fb3_2;
            set => _rec.Fb3_2 = value;
        }
        public bool Fb3_4
        {
            get => _rec.Fb3_4;
            set => _rec.Fb3_4 = value;
        }
        public bool Fb3_7
        {
            get => _rec.Fb3_7;
            set => _rec.Fb3_7 = value;
        }
        /// <summary>
        /// Description 2 for cheques
        /// </summary>
        public string Des2
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des2);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Des2);
        }
        public string Irf6
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Irf6);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Irf6);
        }
        /// <summary>
        /// Aggregate account posted to
        /// </summary>
        public Span<byte> Aap { get => _rec.Aap; }
        /// <summary>
        /// AG/MC Currency Code
        /// </summary>
        public Span<byte> Curr { get => _rec.Curr; }
        /// <summary>
        /// CO / Overdue Interest Rate
        /// </summary>
        public Span<byte> Ster { get => _rec.Ster; }
        /// <summary>
        /// Org doc reference - padding
        /// </summary>
        public UInt32 Pad_tuid
        {
            // The padding value is exposed so that a full read and write of the record keeps all
            // of its bytes.
            get => _rec.Pad_tuid;
            set => _rec.Pad_tuid = value;
        }
        public UInt32 Org_doc_uid
        {
            get => _rec.Org_doc_uid;
            set => _rec.Org_doc_uid = value;
        }
        /// <summary>
        /// Older Voucher Reference
        /// </summary>
        public string U2_Old_vreg
        {
            // Both U2 properties read from the record's u2 member. This model does not decide
            // which of the two applies to a given record.
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.u2.Old_vreg);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.u2.Old_vreg);
        }
        public UInt32 U2_Prtbn
        {
            get => _rec.u2.Prtbn;
            set => _rec.u2.Prtbn = value;
        }
        public Time Time
        {
            get => _rec.Time;
            set => _rec.Time = value;
        }
        /// <summary>
        /// Transaction Ref :RQUID,CustId,txson,rsno
        /// </summary>
        public Span<byte> Comrt { get => _rec.Comrt; }
        public UInt16 Route
        {
            get => _rec.Route;
            set => _rec.Route = value;
        }
        /// <summary>
        /// Transaction sequence number
        /// </summary>
        public UInt32 Tuid
        {
            // The value is stored as given. Any uniqueness or ordering of sequence numbers is not
            // enforced here.
            get => _rec.Tuid;
            set => _rec.Tuid = value;
        }
        public Clock Tclk
        {
            get => _rec.Tclk;
            set => _rec.Tclk = value;
        }
        /// <summary>
        /// Operator ID of posting transaction
        /// </summary>
        public string Opid
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Opid);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Opid);
        }
        /// <summary>
        /// Weight Summary
        /// </summary>
        public Span<byte> Weight { get => _rec.Weight; }
        /// <summary>
        /// Like the other span properties, Volume is changed in place through the returned bytes
        /// and has no setter.
        /// </summary>
        public Span<byte> Volume { get => _rec.Volume; }
        /// <summary>
        /// Delivery Person number
        /// </summary>
        public string Delno
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Delno);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Delno);
        }
        /// <summary>
        /// Payment Method
        /// </summary>
        public byte Pmeth
        {
            get => _rec.Pmeth;
            set => _rec.Pmeth = value;
        }
        public byte Vcm
        {
            get => _rec.Vcm;
            set => _rec.Vcm = value;
        }
        public byte Sp1
        {
            get => _rec.Sp1;
            set => _rec.Sp1 = value;
        }
        /// <summary>
        /// Discount
        /// </summary>
        public Span<byte> Odisc { get => _rec.Odisc; }
        /// <summary>
        /// Remitting Party
        /// </summary>
        public UInt32 Rip
        {
            get => _rec.Rip;
            set => _rec.Rip = value;
        }
        public bool Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }
        public bool Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }
        public bool Fb5_2
        {
            get => _rec.Fb5_2;
            set => _rec.Fb5_2 = value;
        }
        public bool Fb5_3
        {
            get => _rec.Fb5_3;
            set => _rec.Fb5_3 = value;
        }
        public bool Fb5_4
        {
            get => _rec.Fb5_4;
            set => _rec.Fb5_4 = value;
        }
        public bool Fb5_5
        {
            get => _rec.Fb5_5;
            set => _rec.Fb5_5 = value;
        }
        public bool Fb5_6
        {
            get => _rec.Fb5_6;
            set => _rec.Fb5_6 = value;
        }
        public bool Fb5_7
        {
            get => _rec.Fb5_7;
            set => _rec.Fb5_7 = value;
        }
        public byte Till
        {
            get => _rec.Till;
            set => _rec.Till = value;
        }
        /// <summary>
        /// Account type of destination account
        /// </summary>
        public byte Ptype
        {
            get => _rec.Ptype;
            set => _rec.Ptype = value;
        }
        public byte Ooc
        {
            get => _rec.Ooc;
            set => _rec.Ooc = value;
        }
        /// <summary>
        /// Virtual account number
        /// </summary>
        public UInt32 Cacno
        {
            get => _rec.Cacno;
            set => _rec.Cacno = value;
        }
        /// <summary>
        /// Account posted to
        /// </summary>
        public UInt32 Acno
        {
            get => _rec.Acno;
            set => _rec.Acno = value;
        }
        /// <summary>
        /// Contra account
        /// </summary>
        public UInt32 Invac
        {
            get => _rec.Invac;
            set => _rec.Invac = value;
        }
        public UInt32 Delac
        {
            get => _rec.Delac;
            set => _rec.Delac = value;
        }
    }
}
