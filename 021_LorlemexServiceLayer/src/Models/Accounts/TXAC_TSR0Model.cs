/*
 * Wraps one stored record. Res and Sp1 are converted between strings and stored text, while Type,
 * Inst, Ninst, Start, Rev, Ndays, Hsln, Hcusac, Wsln, Wcusac, Vass and Loc pass straight through
 * to the private record. The record number is set once by the constructor. UnderlyingRecord hands
 * internal code a reference to the record so it can be read or replaced in place.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TSR0Model
    {
        private TXAC_TSR0 _rec;
        internal ref TXAC_TSR0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TSR0Model(uint rrn, TXAC_TSR0 rec)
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
        public string Res
        {
            get { return _rec.Res.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Res); }
        }
        /// <summary>
        /// Inst and Ninst are separate uint fields. This class keeps no relation between them and
        /// checks neither against the other.
        /// </summary>
        public uint Inst
        {
            get { return _rec.Inst; }
            set { _rec.Inst = value; }
        }
        public uint Ninst
        {
            get { return _rec.Ninst; }
            set { _rec.Ninst = value; }
        }
        public Clock Start
        {
            get { return _rec.Start; }
            set { _rec.Start = value; }
        }
        public uint Rev
        {
            get { return _rec.Rev; }
            set { _rec.Rev = value; }
        }
        public uint Ndays
        {
            get { return _rec.Ndays; }
            set { _rec.Ndays = value; }
        }
        /// <summary>
        /// Each byte and uint field from here to Loc is written on its own. No range check is
        /// applied beyond what its type allows, for example 0 to 255 for a byte.
        /// </summary>
        public byte Hsln
        {
            get { return _rec.Hsln; }
            set { _rec.Hsln = value; }
        }
        public uint Hcusac
        {
            get { return _rec.Hcusac; }
            set { _rec.Hcusac = value; }
        }
        public byte Wsln
        {
            get { return _rec.Wsln; }
            set { _rec.Wsln = value; }
        }
        public uint Wcusac
        {
            get { return _rec.Wcusac; }
            set { _rec.Wcusac = value; }
        }
        public uint Vass
        {
            get { return _rec.Vass; }
            set { _rec.Vass = value; }
        }
        public byte Loc
        {
            get { return _rec.Loc; }
            set { _rec.Loc = value; }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
    }
}
