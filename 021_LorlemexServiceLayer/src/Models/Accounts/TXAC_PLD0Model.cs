/*
 * Wraps a TXAC_PLD0 record and its record number. The text fields Nam, Des, Cds and Sp1 are read
 * via ToStringUnpadded and written left-justified, while the Byte and Boolean fields map straight
 * onto the stored record.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PLD0Model {
        
        private TXAC_PLD0 _rec;
        /// <summary>
        /// Returns the stored record by reference so internal callers can edit it without going
        /// through the properties.
        /// </summary>
        internal ref TXAC_PLD0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_PLD0Model(UInt32 rrn, TXAC_PLD0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        public String Nam{
            get { return ToStringUnpadded(_rec.Nam); }
            set { ToTextLeftJustified(value, _rec.Nam); }
        }
        public String Des{
            get { return ToStringUnpadded(_rec.Des); }
            set { ToTextLeftJustified(value, _rec.Des); }
        }
        public String Cds{
            get { return ToStringUnpadded(_rec.Cds); }
            set { ToTextLeftJustified(value, _rec.Cds); }
        }
        public Byte Oldfno{
            get { return _rec.Oldfno; }
            set { _rec.Oldfno = value; }
        }
        /// <summary>
        /// Flg_0 and Flg_1 map to separate Booleans in the record.
        /// </summary>
        public Boolean Flg_0{
            get { return _rec.Flg_0; }
            set { _rec.Flg_0 = value; }
        }
        public Boolean Flg_1{
            get { return _rec.Flg_1; }
            set { _rec.Flg_1 = value; }
        }
        public String Sp1{
            get { return ToStringUnpadded(_rec.Sp1); }
            set { ToTextLeftJustified(value, _rec.Sp1); }
        }
    }
}
