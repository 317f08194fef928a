/*
 * Wraps one stored record so callers can work with plain .NET values. Each property reads or
 * writes one field of the single private record. Text fields go through ToStringUnpadded on read
 * and ToTextLeftJustified on write, while uint, byte and Clock fields pass through unchanged. The
 * record number is fixed at construction and stays with the instance.
 */
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TRG0Model
    {
        private TXAC_TRG0 _rec;
        /// <summary>
        /// Returns a reference, not a copy of the value, so internal code can read the whole record
        /// or assign a new one in place. The next property read returns whatever was written this
        /// way.
        /// </summary>
        internal ref TXAC_TRG0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TRG0Model(uint rrn, TXAC_TRG0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        public uint RandomRecordNumber { get; }

        public uint Uid
        {
            get { return _rec.Uid; }
            set { _rec.Uid = value; }
        }
        public byte Typ
        {
            get { return _rec.Typ; }
            set { _rec.Typ = value; }
        }
        public byte Stat
        {
            get { return _rec.Stat; }
            set { _rec.Stat = value; }
        }
        public string U_Delno
        {
            // The three U_ properties reach one level deeper, into fields under _rec.u. Their
            // setters write the string into the existing field rather than assigning a new value.
            get { return _rec.u.Delno.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.u.Delno); }
        }
        public string U_Drf
        {
            get { return _rec.u.Drf.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.u.Drf); }
        }
        public string U_Spare
        {
            get { return _rec.u.Spare.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.u.Spare); }
        }
        public Clock Cclk
        {
            get { return _rec.Cclk; }
            set { _rec.Cclk = value; }
        }
        public string Cuser
        {
            get { return _rec.Cuser.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Cuser); }
        }
        public Clock Pclk
        {
            get { return _rec.Pclk; }
            set { _rec.Pclk = value; }
        }
        public string Puser
        {
            get { return _rec.Puser.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Puser); }
        }
        public Clock Caclk
        {
            get { return _rec.Caclk; }
            set { _rec.Caclk = value; }
        }
        public string Causer
        {
            get { return _rec.Causer.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Causer); }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
    }
}
