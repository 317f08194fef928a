/*
 * Presents one stored record through typed properties, each tied to one field of the private
 * record. Fixed text fields are converted with ToStringUnpadded and ToTextLeftJustified, and the
 * numeric, Date2 and bool fields pass straight through. Four fields are exposed only as spans, so
 * their elements are edited in place rather than replaced. Internal code reaches the whole record
 * through UnderlyingRecord, and the record number cannot change after construction.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TRQ0Model
    {
        private TXAC_TRQ0 _rec;
        internal ref TXAC_TRQ0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TRQ0Model(uint rrn, TXAC_TRQ0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        public uint RandomRecordNumber { get; }

        public uint Bno
        {
            get { return _rec.Bno; }
            set { _rec.Bno = value; }
        }
        public string Sir
        {
            get { return _rec.Sir.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sir); }
        }
        public byte Frm
        {
            get { return _rec.Frm; }
            set { _rec.Frm = value; }
        }
        public byte Lto
        {
            get { return _rec.Lto; }
            set { _rec.Lto = value; }
        }
        /// <summary>
        /// Orq and Osq have no setter. A caller changes their contents by writing through the
        /// returned span, and this class never swaps out the field itself.
        /// </summary>
        public Span<byte> Orq { get { return _rec.Orq;} }
        public Span<byte> Osq { get { return _rec.Osq;} }

        public Date2 Date
        {
            get { return _rec.Date; }
            set { _rec.Date = value; }
        }
        public bool Flg_0
        {
            get { return _rec.Flg_0; }
            set { _rec.Flg_0 = value; }
        }
        public bool Flg_1
        {
            get { return _rec.Flg_1; }
            set { _rec.Flg_1 = value; }
        }
        public string Ono
        {
            get { return _rec.Ono.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ono); }
        }
        /// <summary>
        /// Sfq, like Rpq further down, is exposed only as a span in the same way.
        /// </summary>
        public Span<byte> Sfq { get { return _rec.Sfq;} }
        public string F_bin
        {
            get { return _rec.F_bin.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.F_bin); }
        }
        public string T_bin
        {
            get { return _rec.T_bin.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.T_bin); }
        }
        public Span<byte> Rpq { get { return _rec.Rpq;} }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
    }
}
