/*
 * Wraps one TXAH_PTR2 record together with a record number and exposes each record field as a
 * property. Text fields are converted on every access: reads go through Text.ToStringUnpadded, and
 * writes go through Text.ToTextLeftJustified into the record's own field, so the model holds no
 * separate copy of any string. Numeric, Boolean, Date2 and Time fields pass straight through.
 * Span<byte> fields have no setter and are changed by writing into the returned span. Only code in
 * this assembly can create the model or reach the stored record by reference through
 * UnderlyingRecord.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Hire;
using System;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_PTR2Model
    {
        /// <summary>
        /// This is the single store behind every property: each getter reads from it and each
        /// setter writes into it, so changes made through properties and through UnderlyingRecord
        /// act on the same data.
        /// </summary>
        private TXAH_PTR2 _rec;
        /// <summary>
        /// Returns a reference to the _rec field itself rather than its value, so assembly code
        /// that assigns to it or changes its members alters what every property of this model then
        /// returns.
        /// </summary>
        internal ref TXAH_PTR2 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The constructor is internal, so models are only created inside this assembly; the record
        /// number is passed in separately and is not taken from the record.
        /// </summary>
        internal TXAH_PTR2Model(uint rrn, TXAH_PTR2 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so writing record fields never changes it.
        /// </summary>
        public uint RandomRecordNumber { get; }
		/// <summary>
		/// A read returns the text with padding removed by Text.ToStringUnpadded. A write hands the
		/// value and the record's Ano field to Text.ToTextLeftJustified, which fills that field in
		/// place, so the setter makes no assignment of its own. Every other string property below
		/// follows the same pattern.
		/// </summary>
		public string Ano { get { return Text.ToStringUnpadded(_rec.Ano); } set { Text.ToTextLeftJustified(value, _rec.Ano); } }
		public string Pno { get { return Text.ToStringUnpadded(_rec.Pno); } set { Text.ToTextLeftJustified(value, _rec.Pno); } }
		public byte Ttp { get { return _rec.Ttp; } set { _rec.Ttp = value; } }
		/// <summary>
		/// Has no setter: through this model the bytes are changed by writing into the returned
		/// span. Dps, Toh, Toc, Projectednet and Projectedvat work the same way.
		/// </summary>
		public Span<byte> Sad { get { return _rec.Sad; }}
		public byte Typ { get { return _rec.Typ; } set { _rec.Typ = value; } }
		public UInt16 Ptr { get { return _rec.Ptr; } set { _rec.Ptr = value; } }
		public string Lin { get { return Text.ToStringUnpadded(_rec.Lin); } set { Text.ToTextLeftJustified(value, _rec.Lin); } }
		public Span<byte> Dps { get { return _rec.Dps; }}
		public byte Hirloc { get { return _rec.Hirloc; } set { _rec.Hirloc = value; } }
		/// <summary>
		/// Fb3 exposes four flags, Fb3_0 to Fb3_3, each read and written as a single Boolean member
		/// of the record.
		/// </summary>
		public Boolean Fb3_0 { get { return _rec.Fb3_0; } set { _rec.Fb3_0 = value; } }
		public Boolean Fb3_1 { get { return _rec.Fb3_1; } set { _rec.Fb3_1 = value; } }
		public Boolean Fb3_2 { get { return _rec.Fb3_2; } set { _rec.Fb3_2 = value; } }
		public Boolean Fb3_3 { get { return _rec.Fb3_3; } set { _rec.Fb3_3 = value; } }
		public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
		public Span<byte> Toh { get { return _rec.Toh; }}
		public Span<byte> Toc { get { return _rec.Toc; }}
		public string Opi { get { return Text.ToStringUnpadded(_rec.Opi); } set { Text.ToTextLeftJustified(value, _rec.Opi); } }
		public string Lrn { get { return Text.ToStringUnpadded(_rec.Lrn); } set { Text.ToTextLeftJustified(value, _rec.Lrn); } }
		public string Op2 { get { return Text.ToStringUnpadded(_rec.Op2); } set { Text.ToTextLeftJustified(value, _rec.Op2); } }
		public byte Onp { get { return _rec.Onp; } set { _rec.Onp = value; } }
		public byte Npi { get { return _rec.Npi; } set { _rec.Npi = value; } }
		public byte Idy { get { return _rec.Idy; } set { _rec.Idy = value; } }
		public byte Fim { get { return _rec.Fim; } set { _rec.Fim = value; } }
		public byte Fiy { get { return _rec.Fiy; } set { _rec.Fiy = value; } }
		public string Brf { get { return Text.ToStringUnpadded(_rec.Brf); } set { Text.ToTextLeftJustified(value, _rec.Brf); } }
		public string Sp2 { get { return Text.ToStringUnpadded(_rec.Sp2); } set { Text.ToTextLeftJustified(value, _rec.Sp2); } }
		public string Deld { get { return Text.ToStringUnpadded(_rec.Deld); } set { Text.ToTextLeftJustified(value, _rec.Deld); } }
		public byte Mdf { get { return _rec.Mdf; } set { _rec.Mdf = value; } }
		/// <summary>
		/// The Fb2 group has eight flags, 0 to 7, each mapped to one Boolean member of the record;
		/// the Flg group below has the same eight-member shape.
		/// </summary>
		public Boolean Fb2_0 { get { return _rec.Fb2_0; } set { _rec.Fb2_0 = value; } }
		public Boolean Fb2_1 { get { return _rec.Fb2_1; } set { _rec.Fb2_1 = value; } }
		public Boolean Fb2_2 { get { return _rec.Fb2_2; } set { _rec.Fb2_2 = value; } }
		public Boolean Fb2_3 { get { return _rec.Fb2_3; } set { _rec.Fb2_3 = value; } }
		public Boolean Fb2_4 { get { return _rec.Fb2_4; } set { _rec.Fb2_4 = value; } }
		public Boolean Fb2_5 { get { return _rec.Fb2_5; } set { _rec.Fb2_5 = value; } }
		public Boolean Fb2_6 { get { return _rec.Fb2_6; } set { _rec.Fb2_6 = value; } }
		public Boolean Fb2_7 { get { return _rec.Fb2_7; } set { _rec.Fb2_7 = value; } }
		public string Sar { get { return Text.ToStringUnpadded(_rec.Sar); } set { Text.ToTextLeftJustified(value, _rec.Sar); } }
		public string Ff1 { get { return Text.ToStringUnpadded(_rec.Ff1); } set { Text.ToTextLeftJustified(value, _rec.Ff1); } }
		public string Ff2 { get { return Text.ToStringUnpadded(_rec.Ff2); } set { Text.ToTextLeftJustified(value, _rec.Ff2); } }
		public UInt16 Saa { get { return _rec.Saa; } set { _rec.Saa = value; } }
		public Boolean Flg_0 { get { return _rec.Flg_0; } set { _rec.Flg_0 = value; } }
		public Boolean Flg_1 { get { return _rec.Flg_1; } set { _rec.Flg_1 = value; } }
		public Boolean Flg_2 { get { return _rec.Flg_2; } set { _rec.Flg_2 = value; } }
		public Boolean Flg_3 { get { return _rec.Flg_3; } set { _rec.Flg_3 = value; } }
		public Boolean Flg_4 { get { return _rec.Flg_4; } set { _rec.Flg_4 = value; } }
		public Boolean Flg_5 { get { return _rec.Flg_5; } set { _rec.Flg_5 = value; } }
		public Boolean Flg_6 { get { return _rec.Flg_6; } set { _rec.Flg_6 = value; } }
		public Boolean Flg_7 { get { return _rec.Flg_7; } set { _rec.Flg_7 = value; } }
		public byte Prg { get { return _rec.Prg; } set { _rec.Prg = value; } }
		public string Sp3 { get { return Text.ToStringUnpadded(_rec.Sp3); } set { Text.ToTextLeftJustified(value, _rec.Sp3); } }
		public UInt16 Item { get { return _rec.Item; } set { _rec.Item = value; } }
		public string Evttit { get { return Text.ToStringUnpadded(_rec.Evttit); } set { Text.ToTextLeftJustified(value, _rec.Evttit); } }
		/// <summary>
		/// Date2 and Time values are returned and assigned as whole values, with no checks or
		/// conversion in this model.
		/// </summary>
		public Date2 Evtdat { get { return _rec.Evtdat; } set { _rec.Evtdat = value; } }
		public Time Evttim { get { return _rec.Evttim; } set { _rec.Evttim = value; } }
		public Date2 Evtdeldat { get { return _rec.Evtdeldat; } set { _rec.Evtdeldat = value; } }
		public Time Evtdeltimfrom { get { return _rec.Evtdeltimfrom; } set { _rec.Evtdeltimfrom = value; } }
		public Time Evtdeltimto { get { return _rec.Evtdeltimto; } set { _rec.Evtdeltimto = value; } }
		public Date2 Evtcoldat { get { return _rec.Evtcoldat; } set { _rec.Evtcoldat = value; } }
		public Time Evtcoltimfrom { get { return _rec.Evtcoltimfrom; } set { _rec.Evtcoltimfrom = value; } }
		public Time Evtcoltimto { get { return _rec.Evtcoltimto; } set { _rec.Evtcoltimto = value; } }
		public string Sp4 { get { return Text.ToStringUnpadded(_rec.Sp4); } set { Text.ToTextLeftJustified(value, _rec.Sp4); } }
		public UInt16 Sitecontact { get { return _rec.Sitecontact; } set { _rec.Sitecontact = value; } }
		public Span<byte> Projectednet { get { return _rec.Projectednet; }}
		public Span<byte> Projectedvat { get { return _rec.Projectedvat; }}
		public UInt16 Hirecontact { get { return _rec.Hirecontact; } set { _rec.Hirecontact = value; } }
		public byte Pmeth { get { return _rec.Pmeth; } set { _rec.Pmeth = value; } }
		public UInt32 Uid { get { return _rec.Uid; } set { _rec.Uid = value; } }
		public byte Ledg { get { return _rec.Ledg; } set { _rec.Ledg = value; } }
		public UInt32 Cust { get { return _rec.Cust; } set { _rec.Cust = value; } }
		public string Cont { get { return Text.ToStringUnpadded(_rec.Cont); } set { Text.ToTextLeftJustified(value, _rec.Cont); } }
		public string Hire { get { return Text.ToStringUnpadded(_rec.Hire); } set { Text.ToTextLeftJustified(value, _rec.Hire); } }
		/// <summary>
		/// As with every other property, a write goes straight into _rec and is visible at once
		/// through UnderlyingRecord.
		/// </summary>
		public UInt32 Ptr4 { get { return _rec.Ptr4; } set { _rec.Ptr4 = value; } }
    }
}
