using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CCE0Model",
  "DATAFILE": "files/d_AC_CCE0.cs",
  "DATATYPE": "TXAC_CCE0",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CCE0Model
    {
        
        private TXAC_CCE0 _rec;
        
        internal ref TXAC_CCE0 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CCE0Model(uint rrn, TXAC_CCE0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        public string Cus_ref
        {
            get => Text.ToStringUnpadded(this._rec.Cus_ref);
            set => Text.ToTextLeftJustified(value, _rec.Cus_ref);
        }

        /// <summary>
        /// Link to TXAC_CAT1, Category
        /// </summary>
        public uint Cat
        {
            get => this._rec.Cat;
            set => this._rec.Cat = value;
        }

        /// <summary>
        /// Link to TXAC_CAT2, Sub Category
        /// </summary>
        public uint Elem
        {
            get => this._rec.Elem;
            set => this._rec.Elem = value;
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
