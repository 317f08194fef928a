/*
 * Wraps a TXAC_PKI0 record and its record number. Delno, Pkref and Sp1 are read via
 * ToStringUnpadded and written left-justified into the record, while Pkcnt passes through as a
 * UInt32.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PKI0Model {
        
        private TXAC_PKI0 _rec;
        /// <summary>
        /// Gives internal code a reference to the stored record, so changes made through it are
        /// what these properties then read.
        /// </summary>
        internal ref TXAC_PKI0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_PKI0Model(UInt32 rrn, TXAC_PKI0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        public String Delno{
            get { return ToStringUnpadded(_rec.Delno); }
            set { ToTextLeftJustified(value, _rec.Delno); }
        }
        public String Pkref{
            get { return ToStringUnpadded(_rec.Pkref); }
            set { ToTextLeftJustified(value, _rec.Pkref); }
        }
        public UInt32 Pkcnt{
            get { return _rec.Pkcnt; }
            set { _rec.Pkcnt = value; }
        }
        public String Sp1{
            get { return ToStringUnpadded(_rec.Sp1); }
            set { ToTextLeftJustified(value, _rec.Sp1); }
        }
    }
}
