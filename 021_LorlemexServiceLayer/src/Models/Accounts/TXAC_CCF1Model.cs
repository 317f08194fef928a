using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models;
using Lorlemex.Kernel.Datatypes;
/* DO NOT EDIT - generated using MapperGenerator
       {
  "MODELNS": "Lorlemex.ServiceLayer.Models.Accounts",
  "MODEL": "TXAC_CCF1Model",
  "DATAFILE": "files/d_AC_CCF1.cs",
  "DATATYPE": "TXAC_CCF1",
  "DATANS": "Lorlemex.ServiceLayer.Entities.Accounts"
}
*/
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    
    public class TXAC_CCF1Model
    {
        
        private TXAC_CCF1 _rec;
        
        internal ref TXAC_CCF1 UnderlyingRecord => ref this._rec;

        
        internal TXAC_CCF1Model(uint rrn, TXAC_CCF1 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        /// <summary>
        /// Customers Product Code
        /// </summary>
        public string Ref
        {
            get => Text.ToStringUnpadded(this._rec.Ref);
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        
        /// <summary>
        /// Supplier Product Code
        /// </summary>
        public string Csr
        {
            get => Text.ToStringUnpadded(this._rec.Csr);
            set => Text.ToTextRightJustified(value, _rec.Csr);
        }

        /// <summary>
        /// Unit of sale
        /// </summary>
        public System.Span<byte> Cqu => this._rec.Cqu;

        /// <summary>
        /// Spare
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(this._rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        
        /// <summary>
        /// ALT;NO_TAX
        /// </summary>
        public bool Flg_0
        {
            get => this._rec.Flg_0;
            set => this._rec.Flg_0 = value;
        }

        
        /// <summary>
        /// INVSY_CF_SCRIPTED_STOCK
        /// </summary>
        public bool Flg_1
        {
            get => this._rec.Flg_1;
            set => this._rec.Flg_1 = value;
        }

        
        /// <summary>
        /// INVSY_CF_FMSYNC
        /// </summary>
        public bool Flg_2
        {
            get => this._rec.Flg_2;
            set => this._rec.Flg_2 = value;
        }

        
        /// <summary>
        /// Record comparison
        /// </summary>
        public byte Rct
        {
            get => this._rec.Rct;
            set => this._rec.Rct = value;
        }

        /// <summary>
        /// Spare
        /// </summary>
        public string Sp2
        {
            get => Text.ToStringUnpadded(this._rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }

        
        /// <summary>
        /// Pointer to TXAC_CCF4
        /// </summary>
        public uint Ptr4
        {
            get => this._rec.Ptr4;
            set => this._rec.Ptr4 = value;
        }

        
        /// <summary>
        /// INVAP_M01_ENABLES_OBJ_REF core of attached alt line item number.
        /// </summary>
        public uint Arptr
        {
            get => this._rec.Arptr;
            set => this._rec.Arptr = value;
        }

        /// <summary>
        /// Dimension Length
        /// </summary>
        public System.Span<byte> Length => this._rec.Length;

        /// <summary>
        /// Dimension Breadth (+Width)
        /// </summary>
        public System.Span<byte> Breadth => this._rec.Breadth;

        /// <summary>
        /// Dimension Depth (+Height)
        /// </summary>
        public System.Span<byte> Depth => this._rec.Depth;

        /// <summary>
        /// Min quantity
        /// </summary>
        public System.Span<byte> Min_qty => this._rec.Min_qty;

        /// <summary>
        /// Max quantity
        /// </summary>
        public System.Span<byte> Max_qty => this._rec.Max_qty;

        /// <summary>
        /// Multiple quantity
        /// </summary>
        public System.Span<byte> Multiple_qty => this._rec.Multiple_qty;

        /// <summary>
        /// Default quantity
        /// </summary>
        public System.Span<byte> Def_qty => this._rec.Def_qty;

        /// <summary>
        /// Spare
        /// </summary>
        public string Sp3
        {
            get => Text.ToStringUnpadded(this._rec.Sp3);
            set => Text.ToTextLeftJustified(value, _rec.Sp3);
        }
    }
}
