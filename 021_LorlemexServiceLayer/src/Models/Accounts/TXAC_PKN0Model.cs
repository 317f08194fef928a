/*
 * Wraps a TXAC_PKN0 record with its record number and exposes each field as a property over the
 * stored record. Most text fields are written left-justified, but Stkref is written
 * right-justified, and all of them are read back through ToStringUnpadded. Qty and Target are
 * offered only as spans, and Tmdt is held as a Clock value.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PKN0Model {
        
        private TXAC_PKN0 _rec;
        /// <summary>
        /// Returns the stored record by reference, so internal edits through it show up in every
        /// record-backed property.
        /// </summary>
        internal ref TXAC_PKN0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_PKN0Model(UInt32 rrn, TXAC_PKN0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        public Byte Type{
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        public String Opid{
            get { return ToStringUnpadded(_rec.Opid); }
            set { ToTextLeftJustified(value, _rec.Opid); }
        }
        public String Stkref{
            get { return ToStringUnpadded(_rec.Stkref); }
            // Written with ToTextRightJustified rather than the left-justified helper used by the
            // other text setters here; reads still go through ToStringUnpadded.
            set { ToTextRightJustified(value, _rec.Stkref); }
        }
        public Byte Loc{
            get { return _rec.Loc; }
            set { _rec.Loc = value; }
        }
        public String Docref{
            get { return ToStringUnpadded(_rec.Docref); }
            set { ToTextLeftJustified(value, _rec.Docref); }
        }
        public UInt32 Sol_iid{
            get { return _rec.Sol_iid; }
            set { _rec.Sol_iid = value; }
        }
        /// <summary>
        /// No setter: the quantity bytes are changed through the returned span, not assigned.
        /// </summary>
        public Span<Byte> Qty{
            get { return _rec.Qty; }
        }
        public String Serial{
            get { return ToStringUnpadded(_rec.Serial); }
            set { ToTextLeftJustified(value, _rec.Serial); }
        }
        public Clock Tmdt{
            get { return _rec.Tmdt; }
            set { _rec.Tmdt = value; }
        }
        public Span<Byte> Target{
            get { return _rec.Target; }
        }
        /// <summary>
        /// Fb1_0 to Fb1_2 each map straight to the record Boolean of the same name.
        /// </summary>
        public Boolean Fb1_0{
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
        }
        public Boolean Fb1_1{
            get { return _rec.Fb1_1; }
            set { _rec.Fb1_1 = value; }
        }
        public Boolean Fb1_2{
            get { return _rec.Fb1_2; }
            set { _rec.Fb1_2 = value; }
        }
        public String Bin{
            get { return ToStringUnpadded(_rec.Bin); }
            set { ToTextLeftJustified(value, _rec.Bin); }
        }
        public Byte Doctyp{
            get { return _rec.Doctyp; }
            set { _rec.Doctyp = value; }
        }
        public UInt32 Fromscm{
            get { return _rec.Fromscm; }
            set { _rec.Fromscm = value; }
        }
        public UInt32 Pickscm{
            get { return _rec.Pickscm; }
            set { _rec.Pickscm = value; }
        }
        public String Reldrf{
            get { return ToStringUnpadded(_rec.Reldrf); }
            set { ToTextLeftJustified(value, _rec.Reldrf); }
        }
        public UInt32 Alca_nts_id{
            get { return _rec.Alca_nts_id; }
            set { _rec.Alca_nts_id = value; }
        }
        public String Sp1{
            get { return ToStringUnpadded(_rec.Sp1); }
            set { ToTextLeftJustified(value, _rec.Sp1); }
        }
    }
}
