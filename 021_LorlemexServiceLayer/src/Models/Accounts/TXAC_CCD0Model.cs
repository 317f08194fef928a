using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CCD0Model",
  "DATAFILE": "files/d_AC_CCD0.cs",
  "DATATYPE": "TXAC_CCD0",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CCD0Model
    {
        
        private TXAC_CCD0 _rec;
        
        internal ref TXAC_CCD0 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CCD0Model(uint rrn, TXAC_CCD0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Card Sequence Number
        /// </summary>
        public byte Sln
        {
            get => this._rec.Sln;
            set => this._rec.Sln = value;
        }

        
        /// <summary>
        /// Rrn for TXAC_ACC record
        /// </summary>
        public uint Cusac
        {
            get => this._rec.Cusac;
            set => this._rec.Cusac = value;
        }

        
        public string Ordno
        {
            get => Text.ToStringUnpadded(this._rec.Ordno);
            set => Text.ToTextLeftJustified(value, _rec.Ordno);
        }

        /// <summary>
        /// Card/authorization type @ visa, @cup, @master
        /// </summary>
        public byte Type
        {
            get => this._rec.Type;
            set => this._rec.Type = value;
        }

        
        /// <summary>
        /// Card number
        /// </summary>
        public string No
        {
            get => Text.ToStringUnpadded(this._rec.No);
            set => Text.ToTextLeftJustified(value, _rec.No);
        }

        /// <summary>
        /// Start date (mmyy)
        /// </summary>
        public string Start
        {
            get => Text.ToStringUnpadded(this._rec.Start);
            set => Text.ToTextLeftJustified(value, _rec.Start);
        }

        /// <summary>
        /// Expires (mmyy)
        /// </summary>
        public string Expir
        {
            get => Text.ToStringUnpadded(this._rec.Expir);
            set => Text.ToTextLeftJustified(value, _rec.Expir);
        }

        /// <summary>
        /// Issue No
        /// </summary>
        public string Issue
        {
            get => Text.ToStringUnpadded(this._rec.Issue);
            set => Text.ToTextLeftJustified(value, _rec.Issue);
        }

        
        /// <summary>
        /// Authorization Code
        /// </summary>
        public string Acode
        {
            get => Text.ToStringUnpadded(this._rec.Acode);
            set => Text.ToTextLeftJustified(value, _rec.Acode);
        }

        /// <summary>
        /// Card value
        /// </summary>
        public System.Span<byte> Value => this._rec.Value;

        /// <summary>
        /// Authorization approved  @api / declined @adb / AVS_DCL
        /// </summary>
        public byte Ameth
        {
            get => this._rec.Ameth;
            set => this._rec.Ameth = value;
        }

        /// <summary>
        /// Status channel @test / mail / keyin / file
        /// </summary>
        public byte Astat
        {
            get => this._rec.Astat;
            set => this._rec.Astat = value;
        }

        /// <summary>
        /// Authorization date
        /// </summary>
        public Date2 Adate
        {
            get => this._rec.Adate;
            set => this._rec.Adate = value;
        }

        /// <summary>
        /// Request time yymmdd
        /// </summary>
        public Clock Req
        {
            get => this._rec.Req;
            set => this._rec.Req = value;
        }

        /// <summary>
        /// Response time yymmdd
        /// </summary>
        public Clock Res
        {
            get => this._rec.Res;
            set => this._rec.Res = value;
        }

        /// <summary>
        /// Payment clock yymmdd
        /// </summary>
        public Clock Pay
        {
            get => this._rec.Pay;
            set => this._rec.Pay = value;
        }

        
        /// <summary>
        /// Card Verification Code
        /// </summary>
        public string Cvc
        {
            get => Text.ToStringUnpadded(this._rec.Cvc);
            set => Text.ToTextLeftJustified(value, _rec.Cvc);
        }

        
        /// <summary>
        /// Card holder name
        /// </summary>
        public string Holdr
        {
            get => Text.ToStringUnpadded(this._rec.Holdr);
            set => Text.ToTextLeftJustified(value, _rec.Holdr);
        }

        /// <summary>
        /// Spare
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(this._rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        /// <summary>
        /// Payment monitoring services @card_type: Paypal
        /// </summary>
        public byte Psp
        {
            get => this._rec.Psp;
            set => this._rec.Psp = value;
        }

        /// <summary>
        /// Local alt PayPal ID
        /// </summary>
        public string Lapid
        {
            get => Text.ToStringUnpadded(this._rec.Lapid);
            set => Text.ToTextLeftJustified(value, _rec.Lapid);
        }

        /// <summary>
        /// AUTH_CARD_TYPE API
        /// </summary>
        public byte Actyp
        {
            get => this._rec.Actyp;
            set => this._rec.Actyp = value;
        }

        /// <summary>
        /// Cheque number
        /// </summary>
        public string Chqno
        {
            get => Text.ToStringUnpadded(this._rec.Chqno);
            set => Text.ToTextLeftJustified(value, _rec.Chqno);
        }

        /// <summary>
        /// Released?
        /// </summary>
        public bool Fb1_0
        {
            get => this._rec.Fb1_0;
            set => this._rec.Fb1_0 = value;
        }

        /// <summary>
        /// Key code, UUID or API record key
        /// </summary>
        public string Pskey
        {
            get => Text.ToStringUnpadded(this._rec.Pskey);
            set => Text.ToTextLeftJustified(value, _rec.Pskey);
        }

        /// <summary>
        /// i.e. cuscrddw for example transdow if transid is present this takes priority!
        /// </summary>
        public string Ptxid
        {
            get => Text.ToStringUnpadded(this._rec.Ptxid);
            set => Text.ToTextLeftJustified(value, _rec.Ptxid);
        }

        
        /// <summary>
        /// Payment Response Transaction Id
        /// </summary>
        public string Trnid
        {
            get => Text.ToStringUnpadded(this._rec.Trnid);
            set => Text.ToTextLeftJustified(value, _rec.Trnid);
        }
    }
}
