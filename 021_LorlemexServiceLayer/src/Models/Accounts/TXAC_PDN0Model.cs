/*
 * Wraps one TXAC_PDN0 record with the record number it came from. Ref, Order and Sp1 are read via
 * ToStringUnpadded and written left-justified into the record. Type and Flg_0 pass straight
 * through, and Text is offered only as a span.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PDN0Model {
        
        private TXAC_PDN0 _rec;
        /// <summary>
        /// Returns a reference to the stored record itself, so internal code that writes through it
        /// changes what the record-backed properties read afterwards.
        /// </summary>
        internal ref TXAC_PDN0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_PDN0Model(UInt32 rrn, TXAC_PDN0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        public Byte Type{
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        public String Ref{
            get { return ToStringUnpadded(_rec.Ref); }
            set { ToTextLeftJustified(value, _rec.Ref); }
        }
        public String Order{
            get { return ToStringUnpadded(_rec.Order); }
            set { ToTextLeftJustified(value, _rec.Order); }
        }
        public String Sp1{
            get { return ToStringUnpadded(_rec.Sp1); }
            set { ToTextLeftJustified(value, _rec.Sp1); }
        }
        public Boolean Flg_0{
            get { return _rec.Flg_0; }
            set { _rec.Flg_0 = value; }
        }
        /// <summary>
        /// No setter, so the Text bytes are changed through the returned span rather than assigned.
        /// </summary>
        public Span<Byte> Text{
            get { return _rec.Text; }
        }
    }
}
