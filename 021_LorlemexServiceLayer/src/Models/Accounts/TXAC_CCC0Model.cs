using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CCC0Model",
  "DATAFILE": "files/d_AC_CCC0.cs",
  "DATATYPE": "TXAC_CCC0",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CCC0Model
    {
        
        private TXAC_CCC0 _rec;
        
        internal ref TXAC_CCC0 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CCC0Model(uint rrn, TXAC_CCC0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Cost centre name (Text)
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
    }
}
