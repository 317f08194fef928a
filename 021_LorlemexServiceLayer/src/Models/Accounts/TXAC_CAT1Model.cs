using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CAT1Model",
  "DATAFILE": "files/d_AC_CAT1.cs",
  "DATATYPE": "TXAC_CAT1",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CAT1Model
    {
        
        private TXAC_CAT1 _rec;
        
        internal ref TXAC_CAT1 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CAT1Model(uint rrn, TXAC_CAT1 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        /// <summary>
        /// 1:(C) 2:(S) 3:(T) 4:(R) 5:(A) 6:(S) 7:(C) 8:(P)
        /// </summary>
        public byte Type
        {
            get => this._rec.Type;
            set => this._rec.Type = value;
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(this._rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        
        public byte Sales
        {
            get => this._rec.Sales;
            set => this._rec.Sales = value;
        }

        
        public byte Telesales
        {
            get => this._rec.Telesales;
            set => this._rec.Telesales = value;
        }

        
        public byte Services
        {
            get => this._rec.Services;
            set => this._rec.Services = value;
        }

        
        public byte Randd
        {
            get => this._rec.Randd;
            set => this._rec.Randd = value;
        }

        
        public byte Accounts
        {
            get => this._rec.Accounts;
            set => this._rec.Accounts = value;
        }

        
        public bool Flags_0
        {
            get => this._rec.Flags_0;
            set => this._rec.Flags_0 = value;
        }

        
        public bool Flags_1
        {
            get => this._rec.Flags_1;
            set => this._rec.Flags_1 = value;
        }

        
        public bool Flags_2
        {
            get => this._rec.Flags_2;
            set => this._rec.Flags_2 = value;
        }

        
        /// <summary>
        /// Rec Lock Daxno 990200
        /// </summary>
        public uint Defel
        {
            get => this._rec.Defel;
            set => this._rec.Defel = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(this._rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        
        public uint Catrrn
        {
            get => this._rec.Catrrn;
            set => this._rec.Catrrn = value;
        }
    }
}
