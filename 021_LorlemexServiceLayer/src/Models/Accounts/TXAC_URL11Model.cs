/*
 * Presents one stored record through properties tied to fields of the private record. Type, Lno,
 * Acno, Idx and Fb1_0 pass through, while Sp1 and Url are converted between strings and stored
 * text. The record number is fixed when the instance is built, and UnderlyingRecord lets internal
 * code read or replace the record in place.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_URL11Model
    {
        private TXAC_URL11 _rec;
        internal ref TXAC_URL11 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_URL11Model(uint rrn, TXAC_URL11 rec)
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
        public byte Lno
        {
            get { return _rec.Lno; }
            set { _rec.Lno = value; }
        }
        public uint Acno
        {
            get { return _rec.Acno; }
            set { _rec.Acno = value; }
        }
        /// <summary>
        /// Idx here is a ushort, so it holds 0 to 65535, unlike the byte Idx of TXAC_URL12Model.
        /// </summary>
        public ushort Idx
        {
            get { return _rec.Idx; }
            set { _rec.Idx = value; }
        }
        public bool Fb1_0
        {
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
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
