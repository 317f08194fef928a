/*
 * Wraps a TXAC_PDP0 record and its record number, reading Des via ToStringUnpadded, writing it
 * left-justified into the record, and passing Type through as a raw byte.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PDP0Model {
        
        private TXAC_PDP0 _rec;
        /// <summary>
        /// Reference to the stored record itself, not a copy.
        /// </summary>
        internal ref TXAC_PDP0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_PDP0Model(UInt32 rrn, TXAC_PDP0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        public String Des{
            get { return ToStringUnpadded(_rec.Des); }
            set { ToTextLeftJustified(value, _rec.Des); }
        }
        public Byte Type{
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
    }
}
