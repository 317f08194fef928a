using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CBO1Model",
  "DATAFILE": "files/d_AC_CBO1.cs",
  "DATATYPE": "TXAC_CBO1",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CBO1Model
    {
        
        private TXAC_CBO1 _rec;
        
        internal ref TXAC_CBO1 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CBO1Model(uint rrn, TXAC_CBO1 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        /// <summary>
        /// 1:customer 2:supplier 3: cost
        /// </summary>
        public byte Rtyp
        {
            get => this._rec.Rtyp;
            set => this._rec.Rtyp = value;
        }

        /// <summary>
        /// Transaction frequency codes
        /// </summary>
        public byte Frq
        {
            get => this._rec.Frq;
            set => this._rec.Frq = value;
        }

        
        /// <summary>
        /// Start date
        /// </summary>
        public Date2 Sdat
        {
            get => this._rec.Sdat;
            set => this._rec.Sdat = value;
        }

        /// <summary>
        /// Reference given by user
        /// </summary>
        public string Ref
        {
            get => Text.ToStringUnpadded(this._rec.Ref);
            set => Text.ToTextLeftJustified(value, _rec.Ref);
        }

        
        /// <summary>
        /// Pointer to normal record
        /// </summary>
        public uint Rrn
        {
            get => this._rec.Rrn;
            set => this._rec.Rrn = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public System.Span<byte> Itnum => this._rec.Itnum;

        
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
        /// Account name (upper case)
        /// </summary>
        public string Acnam
        {
            get => Text.ToStringUnpadded(this._rec.Acnam);
            set => Text.ToTextLeftJustified(value, _rec.Acnam);
        }

        /// <summary>
        /// Gross amount or foeran
        /// </summary>
        public System.Span<byte> Camt => this._rec.Camt;

        /// <summary>
        /// This equals camt less discount if days discount date is &gt;/equ ltdy
        /// </summary>
        public System.Span<byte> Damt => this._rec.Damt;

        /// <summary>
        /// Vat flag value (en)
        /// </summary>
        public byte Vatf
        {
            get => this._rec.Vatf;
            set => this._rec.Vatf = value;
        }

        /// <summary>
        /// VAT analysis value (en)
        /// </summary>
        public byte Vatc
        {
            get => this._rec.Vatc;
            set => this._rec.Vatc = value;
        }

        /// <summary>
        /// Vat amount
        /// </summary>
        public System.Span<byte> Vat => this._rec.Vat;

        /// <summary>
        /// NEt amount - amount less vat
        /// </summary>
        public System.Span<byte> Net => this._rec.Net;

        /// <summary>
        /// Min 0 Max 99 Default 0 grouping code
        /// </summary>
        public byte Grp
        {
            get => this._rec.Grp;
            set => this._rec.Grp = value;
        }

        /// <summary>
        /// Description (items+ net total)
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(this._rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        
        /// <summary>
        /// Basic type of charge charge essential
        /// </summary>
        public byte Btyp
        {
            get => this._rec.Btyp;
            set => this._rec.Btyp = value;
        }

        
        /// <summary>
        /// Product department code from account header
        /// </summary>
        public byte Dep
        {
            get => this._rec.Dep;
            set => this._rec.Dep = value;
        }

        /// <summary>
        /// Cost centre updated from header record TXAC_ACC
        /// </summary>
        public byte Ccc
        {
            get => this._rec.Ccc;
            set => this._rec.Ccc = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public System.Span<byte> Mass => this._rec.Mass;

        /// <summary>
        /// spare
        /// </summary>
        public System.Span<byte> Sup => this._rec.Sup;

        
        /// <summary>
        /// Comment
        /// </summary>
        public string Com
        {
            get => Text.ToStringUnpadded(this._rec.Com);
            set => Text.ToTextLeftJustified(value, _rec.Com);
        }

        
        /// <summary>
        /// Account Code 1:VAT 2:General costs
        /// </summary>
        public byte Sac
        {
            get => this._rec.Sac;
            set => this._rec.Sac = value;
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
        /// Ref to jnl TXAC_J?0
        /// </summary>
        public string Jno
        {
            get => Text.ToStringUnpadded(this._rec.Jno);
            set => Text.ToTextLeftJustified(value, _rec.Jno);
        }

        /// <summary>
        /// Shipping Held - Held Shipment = H; Released Shipment = Blank(space)
        /// </summary>
        public byte Shno
        {
            get => this._rec.Shno;
            set => this._rec.Shno = value;
        }

        /// <summary>
        /// Exclusion flag
        /// </summary>
        public byte Exc
        {
            get => this._rec.Exc;
            set => this._rec.Exc = value;
        }

        
        /// <summary>
        /// Transaction Status 0= Normal transaction 1=Credit note matched 2=Receipt 3=Reversed receipt
        /// </summary>
        public byte Ctyp
        {
            get => this._rec.Ctyp;
            set => this._rec.Ctyp = value;
        }

        /// <summary>
        /// Comment
        /// </summary>
        public string Comm
        {
            get => Text.ToStringUnpadded(this._rec.Comm);
            set => Text.ToTextLeftJustified(value, _rec.Comm);
        }

        /// <summary>
        /// Cost of sales cos type
        /// </summary>
        public System.Span<byte> Cos => this._rec.Cos;

        /// <summary>
        /// Bank ref
        /// </summary>
        public string Bref
        {
            get => Text.ToStringUnpadded(this._rec.Bref);
            set => Text.ToTextLeftJustified(value, _rec.Bref);
        }

        
        /// <summary>
        /// Bank pointer
        /// </summary>
        public uint Bptr
        {
            get => this._rec.Bptr;
            set => this._rec.Bptr = value;
        }

        
        /// <summary>
        /// Set if the value of Damt was changed due to a prep, the freight special prep change (bit 0 - Aust Prep
        /// </summary>
        public bool Fb1_0
        {
            get => this._rec.Fb1_0;
            set => this._rec.Fb1_0 = value;
        }

        /// <summary>
        /// Additional Comments, e.g. sent by email
        /// </summary>
        public string Docref
        {
            get => Text.ToStringUnpadded(this._rec.Docref);
            set => Text.ToTextLeftJustified(value, _rec.Docref);
        }

        /// <summary>
        /// spare
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(this._rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
