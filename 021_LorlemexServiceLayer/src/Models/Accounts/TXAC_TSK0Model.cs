/*
 * Exposes one stored record as properties, each backed by one field of the private record. Res,
 * Des and Sp1 convert to and from strings. The Clock fields and the byte and uint fields pass
 * through unchanged, and Pred is handed out as a span of uint. Internal code can read or replace
 * the record wholesale through UnderlyingRecord, and the properties then reflect the new record.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TSK0Model
    {
        private TXAC_TSK0 _rec;
        internal ref TXAC_TSK0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TSK0Model(uint rrn, TXAC_TSK0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        /// <summary>
        /// Get-only and stored outside the record. It keeps the number given to the constructor
        /// even if the record behind it is replaced through UnderlyingRecord.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Status
        {
            get { return _rec.Status; }
            set { _rec.Status = value; }
        }
        public byte Type
        {
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        public byte Rtyp
        {
            get { return _rec.Rtyp; }
            set { _rec.Rtyp = value; }
        }
        public string Res
        {
            get { return _rec.Res.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Res); }
        }
        public Clock Start
        {
            get { return _rec.Start; }
            set { _rec.Start = value; }
        }
        public byte Styp
        {
            get { return _rec.Styp; }
            set { _rec.Styp = value; }
        }
        public uint Edur
        {
            get { return _rec.Edur; }
            set { _rec.Edur = value; }
        }
        public byte Runits
        {
            get { return _rec.Runits; }
            set { _rec.Runits = value; }
        }
        public string Des
        {
            get { return _rec.Des.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Des); }
        }
        public uint Rper
        {
            get { return _rec.Rper; }
            set { _rec.Rper = value; }
        }
        public Clock Dline
        {
            get { return _rec.Dline; }
            set { _rec.Dline = value; }
        }
        public Clock Schend
        {
            get { return _rec.Schend; }
            set { _rec.Schend = value; }
        }
        public uint Wdone
        {
            get { return _rec.Wdone; }
            set { _rec.Wdone = value; }
        }
        /// <summary>
        /// Pred has no setter, so its elements are changed by writing through the returned span.
        /// The span's length comes from the record field, not from this class.
        /// </summary>
        public Span<uint> Pred { get { return _rec.Pred;} }
        public byte Atyp
        {
            get { return _rec.Atyp; }
            set { _rec.Atyp = value; }
        }
        public byte Wtyp
        {
            get { return _rec.Wtyp; }
            set { _rec.Wtyp = value; }
        }
        public Clock Schstart
        {
            get { return _rec.Schstart; }
            set { _rec.Schstart = value; }
        }
        public uint Call
        {
            get { return _rec.Call; }
            set { _rec.Call = value; }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
    }
}
