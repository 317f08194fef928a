/*
 * Wraps one stored record. Type, Grp, Idx and Lang pass through to the private record, while Sp1
 * and Data are converted between strings and stored text. The record number is fixed at
 * construction, and UnderlyingRecord gives internal code a reference to the whole record.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL12Model
    {
        private TXAC_URL12 _rec;
        internal ref TXAC_URL12 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_URL12Model(uint rrn, TXAC_URL12 rec)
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
        public ushort Grp
        {
            get { return _rec.Grp; }
            set { _rec.Grp = value; }
        }
        /// <summary>
        /// Idx is a byte, so values run from 0 to 255. Because the setter takes only a byte, a
        /// wider value must be narrowed before it is assigned.
        /// </summary>
        public byte Idx
        {
            get { return _rec.Idx; }
            set { _rec.Idx = value; }
        }
        public ushort Lang
        {
            get { return _rec.Lang; }
            set { _rec.Lang = value; }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
        public string Data
        {
            get { return _rec.Data.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Data); }
        }
    }
}
