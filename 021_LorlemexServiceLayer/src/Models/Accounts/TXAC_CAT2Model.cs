using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CAT2Model",
  "DATAFILE": "files/d_AC_CAT2.cs",
  "DATATYPE": "TXAC_CAT2",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CAT2Model
    {
        
        private TXAC_CAT2 _rec;
        
        internal ref TXAC_CAT2 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CAT2Model(uint rrn, TXAC_CAT2 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        public byte Flag
        {
            get => this._rec.Flag;
            set => this._rec.Flag = value;
        }

        
        /// <summary>
        /// Description
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(this._rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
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
        /// Points to Header Record
        /// </summary>
        public uint Catrrn
        {
            get => this._rec.Catrrn;
            set => this._rec.Catrrn = value;
        }
    }
}
