/*
 * Wraps one stored record, exposing Type as a byte and Ref, Sp1 and Url as strings converted from
 * and into the record's text fields. The record number is fixed at construction. UnderlyingRecord
 * gives internal code a reference to the record for direct reads or replacement.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL0Model
    {
        private TXAC_URL0 _rec;
        internal ref TXAC_URL0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_URL0Model(uint rrn, TXAC_URL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        public uint RandomRecordNumber { get; }

        public byte Type
        {
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        public string Ref
        {
            get { return _rec.Ref.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ref); }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
        public string Url
        {
            get { return _rec.Url.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Url); }
        }
    }
}
