/*
 * Wraps one stored record whose only exposed field, Des, is read through ToStringUnpadded and
 * written through ToTextLeftJustified. The record number is fixed at construction.
 */
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TTD0Model
    {
        private TXAC_TTD0 _rec;
        internal ref TXAC_TTD0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TTD0Model(uint rrn, TXAC_TTD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        public uint RandomRecordNumber { get; }

        public string Des
        {
            get { return _rec.Des.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Des); }
        }
    }
}
