/*
 * Presents a TXAC_DFM0 record as typed properties that outside code can read and change but cannot
 * create, because the constructor is internal. Strings are converted on every get and set by
 * ToStringUnpadded and ToTextLeftJustified. The Date2, Clock, uint and byte members pass straight
 * through. The record number given at construction stays fixed, and UnderlyingRecord returns the
 * stored record by reference, so internal code sees the same edits.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DFM0Model
    {
        private Entities.Accounts.TXAC_DFM0 _rec;
        internal ref Entities.Accounts.TXAC_DFM0 UnderlyingRecord => ref _rec;
        internal TXAC_DFM0Model(uint rrn, Entities.Accounts.TXAC_DFM0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Dfref
        {
            get => _rec.Dfref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Dfref);
        }
        public string Des
        {
            get => _rec.Des.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Des);
        }
        public byte Ptype
        {

            get => _rec.Ptype;
            set => _rec.Ptype = value;
        }
        public uint Sper
        {

            get => _rec.Sper;
            set => _rec.Sper = value;
        }
        /// <summary>
        /// Sdate, Adat, Xdat and Cdat are kept in the record's own Date2 form. Nothing here
        /// converts them or checks their order against each other.
        /// </summary>
        public Date2 Sdate
        {

            get => _rec.Sdate;
            set => _rec.Sdate = value;
        }
        public Date2 Adat
        {

            get => _rec.Adat;
            set => _rec.Adat = value;
        }
        public Date2 Xdat
        {

            get => _rec.Xdat;
            set => _rec.Xdat = value;
        }
        public uint Npback
        {

            get => _rec.Npback;
            set => _rec.Npback = value;
        }
        public uint Npfwd
        {

            get => _rec.Npfwd;
            set => _rec.Npfwd = value;
        }
        public uint Npxcus
        {

            get => _rec.Npxcus;
            set => _rec.Npxcus = value;
        }
        public Date2 Cdat
        {

            get => _rec.Cdat;
            set => _rec.Cdat = value;
        }
        public string Cuser
        {
            get => _rec.Cuser.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Cuser);
        }
        public uint Aper
        {

            get => _rec.Aper;
            set => _rec.Aper = value;
        }
        /// <summary>
        /// Hclk is returned and stored as a Clock value, unchanged.
        /// </summary>
        public Clock Hclk
        {

            get => _rec.Hclk;
            set => _rec.Hclk = value;
        }
        public uint Agper
        {

            get => _rec.Agper;
            set => _rec.Agper = value;
        }
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
