/*
 * Maps one stored record to properties. Des and Sp1 convert between strings and stored text, while
 * State, Schedtype, the two Fb1 flags and Magic5_value pass through unchanged. The record number
 * is set once in the constructor, and UnderlyingRecord gives internal code direct access to the
 * record.
 */
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TSD0Model
    {
        private TXAC_TSD0 _rec;
        internal ref TXAC_TSD0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TSD0Model(uint rrn, TXAC_TSD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        public uint RandomRecordNumber { get; }

        public string Des
        {
            get { return _rec.Des.ToStringUnpadded(); }
            // The setter hands the field to ToTextLeftJustified instead of assigning a string, so
            // the text is written into the field already in the record.
            set { value.ToTextLeftJustified(_rec.Des); }
        }
        public byte State
        {
            get { return _rec.State; }
            set { _rec.State = value; }
        }
        public byte Schedtype
        {
            get { return _rec.Schedtype; }
            set { _rec.Schedtype = value; }
        }
        public bool Fb1_0
        {
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
        }
        public bool Fb1_1
        {
            get { return _rec.Fb1_1; }
            set { _rec.Fb1_1 = value; }
        }
        public uint Magic5_value
        {
            get { return _rec.Magic5_value; }
            set { _rec.Magic5_value = value; }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
    }
}
