using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CBO0Model",
  "DATAFILE": "files/d_AC_CBO0.cs",
  "DATATYPE": "TXAC_CBO0",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CBO0Model
    {
        
        private TXAC_CBO0 _rec;
        
        internal ref TXAC_CBO0 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CBO0Model(uint rrn, TXAC_CBO0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        /// <summary>
        /// 1:debit 2:credit 3:invoice 4: credit note
        /// </summary>
        public byte Rtyp
        {
            get => this._rec.Rtyp;
            set => this._rec.Rtyp = value;
        }

        
        public byte Frq
        {
            get => this._rec.Frq;
            set => this._rec.Frq = value;
        }

        
        /// <summary>
        /// update any record?
        /// </summary>
        public Date2 Sdat
        {
            get => this._rec.Sdat;
            set => this._rec.Sdat = value;
        }

        /// <summary>
        /// Reference given to invoice
        /// </summary>
        public string Ref
        {
            get => Text.ToStringUnpadded(this._rec.Ref);
            set => Text.ToTextLeftJustified(value, _rec.Ref);
        }

        
        /// <summary>
        /// Pointer to TXAC_CBO1 header record
        /// </summary>
        public uint Rrn
        {
            get => this._rec.Rrn;
            set => this._rec.Rrn = value;
        }

        public System.Span<byte> Itnum => this._rec.Itnum;

        public System.Span<byte> Bno => this._rec.Bno;

        /// <summary>
        /// Journal type
        /// </summary>
        public byte Jtyp
        {
            get => this._rec.Jtyp;
            set => this._rec.Jtyp = value;
        }

        /// <summary>
        /// Transaction type
        /// </summary>
        public byte Ttyp
        {
            get => this._rec.Ttyp;
            set => this._rec.Ttyp = value;
        }

        /// <summary>
        /// Transaction date (yymmdd)
        /// </summary>
        public Date2 Dat
        {
            get => this._rec.Dat;
            set => this._rec.Dat = value;
        }

        
        /// <summary>
        /// 0:customer 1:supplier
        /// </summary>
        public byte Ltyp
        {
            get => this._rec.Ltyp;
            set => this._rec.Ltyp = value;
        }

        
        /// <summary>
        /// Ledger index
        /// </summary>
        public byte Lno
        {
            get => this._rec.Lno;
            set => this._rec.Lno = value;
        }

        
        /// <summary>
        /// Account number
        /// </summary>
        public ushort Acnum
        {
            get => this._rec.Acnum;
            set => this._rec.Acnum = value;
        }

        /// <summary>
        /// Account name (in upper case)
        /// </summary>
        public string Acnam
        {
            get => Text.ToStringUnpadded(this._rec.Acnam);
            set => Text.ToTextLeftJustified(value, _rec.Acnam);
        }

        
        /// <summary>
        /// Product dept
        /// </summary>
        public byte Dep
        {
            get => this._rec.Dep;
            set => this._rec.Dep = value;
        }

        /// <summary>
        /// Cost centre (default) from TXAC_ACC
        /// </summary>
        public byte Ccc
        {
            get => this._rec.Ccc;
            set => this._rec.Ccc = value;
        }

        /// <summary>
        /// Discount amount in transaction currency
        /// </summary>
        public System.Span<byte> Camt => this._rec.Camt;

        /// <summary>
        /// Exchange rate on day of document
        /// </summary>
        public System.Span<byte> Xrt => this._rec.Xrt;

        /// <summary>
        /// Amount in sterling
        /// </summary>
        public System.Span<byte> Samt => this._rec.Samt;

        /// <summary>
        /// G/L description
        /// </summary>
        public System.Span<byte> Des => this._rec.Des;

        /// <summary>
        /// Payment due date (convert to date due?)
        /// </summary>
        public Date2 Pdue
        {
            get => this._rec.Pdue;
            set => this._rec.Pdue = value;
        }

        /// <summary>
        /// Cheque reference number
        /// </summary>
        public byte Papp
        {
            get => this._rec.Papp;
            set => this._rec.Papp = value;
        }

        
        /// <summary>
        /// Transaction deleted 1=deleted 0=live
        /// </summary>
        public byte Xdel
        {
            get => this._rec.Xdel;
            set => this._rec.Xdel = value;
        }

        
        /// <summary>
        /// Posting period number (system period)
        /// </summary>
        public ushort Ep
        {
            get => this._rec.Ep;
            set => this._rec.Ep = value;
        }

        
        /// <summary>
        /// Reference to a real tx which has been matched.
        /// </summary>
        public ushort Snum
        {
            get => this._rec.Snum;
            set => this._rec.Snum = value;
        }

        
        public Date2 Ndat
        {
            get => this._rec.Ndat;
            set => this._rec.Ndat = value;
        }

        
        /// <summary>
        /// Number of reliefs
        /// </summary>
        public ushort Nrel
        {
            get => this._rec.Nrel;
            set => this._rec.Nrel = value;
        }

        
        /// <summary>
        /// Relief total (foreign) amount
        /// </summary>
        public ushort Reltd
        {
            get => this._rec.Reltd;
            set => this._rec.Reltd = value;
        }

        
        /// <summary>
        /// Flag to determine if a trans is CIS contra 1=PAID STM 2=DEDUCTION
        /// </summary>
        public ushort Xcon
        {
            get => this._rec.Xcon;
            set => this._rec.Xcon = value;
        }

        
        /// <summary>
        /// Factored transaction flag
        /// </summary>
        public byte Ft
        {
            get => this._rec.Ft;
            set => this._rec.Ft = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public string U1
        {
            get => Text.ToStringUnpadded(this._rec.U1);
            set => Text.ToTextLeftJustified(value, _rec.U1);
        }

        /// <summary>
        /// Spare
        /// </summary>
        public System.Span<byte> Sdamt => this._rec.Sdamt;

        public byte Notc
        {
            get => this._rec.Notc;
            set => this._rec.Notc = value;
        }

        
        /// <summary>
        /// EDI queue ref.
        /// </summary>
        public string Eccc
        {
            get => Text.ToStringUnpadded(this._rec.Eccc);
            set => Text.ToTextLeftJustified(value, _rec.Eccc);
        }

        /// <summary>
        /// Total of all costing percentages
        /// </summary>
        public System.Span<byte> Xcoo => this._rec.Xcoo;

        /// <summary>
        /// Order placement method for documents
        /// </summary>
        public byte Xmot
        {
            get => this._rec.Xmot;
            set => this._rec.Xmot = value;
        }

        
        /// <summary>
        /// Data Transfer character
        /// </summary>
        public string Dtc
        {
            get => Text.ToStringUnpadded(this._rec.Dtc);
            set => Text.ToTextLeftJustified(value, _rec.Dtc);
        }

        
        /// <summary>
        /// Project Business Management ref in JBO0, New project ref in FA?
        /// </summary>
        public ushort Pbm
        {
            get => this._rec.Pbm;
            set => this._rec.Pbm = value;
        }

        
        /// <summary>
        /// Daughter account no for sub ledgers
        /// </summary>
        public ushort Dacno
        {
            get => this._rec.Dacno;
            set => this._rec.Dacno = value;
        }

        
        /// <summary>
        /// Account number
        /// </summary>
        public uint Acno
        {
            get => this._rec.Acno;
            set => this._rec.Acno = value;
        }

        /// <summary>
        /// Custom Code
        /// </summary>
        public string Codis
        {
            get => Text.ToStringUnpadded(this._rec.Codis);
            set => Text.ToTextLeftJustified(value, _rec.Codis);
        }

        
        public byte Xcodis3
        {
            get => this._rec.Xcodis3;
            set => this._rec.Xcodis3 = value;
        }

        /// <summary>
        /// If set use this instead of TxCmnt paramater
        /// </summary>
        public byte Osc
        {
            get => this._rec.Osc;
            set => this._rec.Osc = value;
        }

        /// <summary>
        /// Supplier Desp.
        /// </summary>
        public System.Span<byte> Sdp => this._rec.Sdp;

        /// <summary>
        /// Cost of Sales by type for each line - analysis by account totals
        /// </summary>
        public System.Span<byte> Cos => this._rec.Cos;

        
        /// <summary>
        /// Journal no. eg: PL
        /// </summary>
        public string Jno
        {
            get => Text.ToStringUnpadded(this._rec.Jno);
            set => Text.ToTextLeftJustified(value, _rec.Jno);
        }

        /// <summary>
        /// Date customer last checked
        /// </summary>
        public Date2 Ccd
        {
            get => this._rec.Ccd;
            set => this._rec.Ccd = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public System.Span<byte> Nra => this._rec.Nra;

        /// <summary>
        /// Date supplier last checked/rechecked
        /// </summary>
        public Date2 Rrd
        {
            get => this._rec.Rrd;
            set => this._rec.Rrd = value;
        }

        /// <summary>
        /// Transaction Comments
        /// </summary>
        public string Jcom
        {
            get => Text.ToStringUnpadded(this._rec.Jcom);
            set => Text.ToTextLeftJustified(value, _rec.Jcom);
        }

        
        /// <summary>
        /// Document ref.
        /// </summary>
        public string Docref
        {
            get => Text.ToStringUnpadded(this._rec.Docref);
            set => Text.ToTextLeftJustified(value, _rec.Docref);
        }

        
        /// <summary>
        /// User who amended doc
        /// </summary>
        public string Lauser
        {
            get => Text.ToStringUnpadded(this._rec.Lauser);
            set => Text.ToTextLeftJustified(value, _rec.Lauser);
        }

        
        /// <summary>
        /// Load clock
        /// </summary>
        public Clock Laclk
        {
            get => this._rec.Laclk;
            set => this._rec.Laclk = value;
        }

        
        /// <summary>
        /// Prep Bit 0:Australian Prep Bit 1:Processing Start Date
        /// </summary>
        public bool Fb1_0
        {
            get => this._rec.Fb1_0;
            set => this._rec.Fb1_0 = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(this._rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
