/*
 * Holds one TXAC_NTR0 record in _rec, together with the record number it was created under, and
 * exposes each record field as a property. Number, date, clock and flag properties copy values
 * straight across. Text properties read through ToStringUnpadded and write through
 * ToTextLeftJustified. Span<byte> properties have getters only. Every property reads _rec at the
 * moment of the call, so a change made through UnderlyingRecord shows in all of them.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts {
	public class TXAC_NTR0Model {
		/// <summary>
		/// Single store for the record; every property and UnderlyingRecord go through this field.
		/// </summary>
		private TXAC_NTR0 _rec;
		/// <summary>
		/// Returns a reference to the field itself rather than its value, so code in this assembly
		/// can change or replace the whole record in place.
		/// </summary>
		internal ref TXAC_NTR0 UnderlyingRecord => ref _rec;
		/// <summary>
		/// Internal, so models are built only inside this assembly; rrn is stored once and can't
		/// change later, because RandomRecordNumber has no setter.
		/// </summary>
		internal TXAC_NTR0Model(uint rrn, TXAC_NTR0 rec) {
			_rec=rec;
			RandomRecordNumber=rrn;
		}
		/// <summary>
		/// Keeps the number given at construction even if the record's contents are replaced
		/// through UnderlyingRecord.
		/// </summary>
		public uint RandomRecordNumber { get; }
		/// <summary>
		/// The setter keeps no return value, so the write takes place inside ToTextLeftJustified,
		/// on the _rec field passed to it; every text property here follows this pattern.
		/// </summary>
		public string Drf { get => _rec.Drf.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Drf); }

		/// <summary>
		/// Byte fields are copied in and out with no range check, so any value from 0 to 255 is
		/// accepted.
		/// </summary>
		public byte Typ { get => _rec.Typ; set => _rec.Typ=value; }

		public byte Vcd { get => _rec.Vcd; set => _rec.Vcd=value; }

		/// <summary>
		/// No setter: callers get only the span the field yields, and the property itself can't be
		/// reassigned.
		/// </summary>
		public Span<byte> Amt { get => _rec.Amt; }

		public Date2 Dat { get => _rec.Dat; set => _rec.Dat=value; }

		public ushort Acn { get => _rec.Acn; set => _rec.Acn=value; }

		public byte Sgd { get => _rec.Sgd; set => _rec.Sgd=value; }

		public byte Csg { get => _rec.Csg; set => _rec.Csg=value; }

		public byte Osd { get => _rec.Osd; set => _rec.Osd=value; }

		public byte Lno { get => _rec.Lno; set => _rec.Lno=value; }

		public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }

		public ushort Csn { get => _rec.Csn; set => _rec.Csn=value; }

		public Span<byte> Vat { get => _rec.Vat; }

		public Span<byte> Bno { get => _rec.Bno; }

		public Span<byte> Cos { get => _rec.Cos; }

		public string Iref { get => _rec.Iref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Iref); }

		public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }

		/// <summary>
		/// Flg_0 to Flg_7 are separate bool pass-throughs; each get or set touches only its own
		/// field of _rec.
		/// </summary>
		public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0=value; }

		public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1=value; }

		public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2=value; }

		public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3=value; }

		public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4=value; }

		public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5=value; }

		public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6=value; }

		public bool Flg_7 { get => _rec.Flg_7; set => _rec.Flg_7=value; }

		public byte Dcd { get => _rec.Dcd; set => _rec.Dcd=value; }

		public uint Ntp4 { get => _rec.Ntp4; set => _rec.Ntp4=value; }

		public byte Ccc { get => _rec.Ccc; set => _rec.Ccc=value; }

		public byte Per { get => _rec.Per; set => _rec.Per=value; }

		public byte Yrn { get => _rec.Yrn; set => _rec.Yrn=value; }

		public Span<byte> Ecv { get => _rec.Ecv; }

		public byte Notc { get => _rec.Notc; set => _rec.Notc=value; }

		public Span<byte> Cshv { get => _rec.Cshv; }

		public string Iref6 { get => _rec.Iref6.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Iref6); }

		public string Des2 { get => _rec.Des2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des2); }

		public uint Cacno { get => _rec.Cacno; set => _rec.Cacno=value; }

		public uint Tuid { get => _rec.Tuid; set => _rec.Tuid=value; }

		public Clock Tclk { get => _rec.Tclk; set => _rec.Tclk=value; }

		public string Opid { get => _rec.Opid.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Opid); }

		public Span<byte> Xrt { get => _rec.Xrt; }

		public Span<byte> Curr { get => _rec.Curr; }

		public string Eccc { get => _rec.Eccc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Eccc); }

		public string Com { get => _rec.Com.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Com); }

		public string Dtc { get => _rec.Dtc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Dtc); }

		public string Codis { get => _rec.Codis.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Codis); }

		public byte Xcodis3 { get => _rec.Xcodis3; set => _rec.Xcodis3=value; }

		public Span<byte> Xcoo { get => _rec.Xcoo; }

		public Span<byte> Mass { get => _rec.Mass; }

		public Span<byte> Sup { get => _rec.Sup; }

		public string Docref { get => _rec.Docref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Docref); }

		public Span<byte> Vrt { get => _rec.Vrt; }

		public ushort Gna { get => _rec.Gna; set => _rec.Gna=value; }

		public uint Struid { get => _rec.Struid; set => _rec.Struid=value; }

		public string Stkrf { get => _rec.Stkrf.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Stkrf); }

		public byte Strttp { get => _rec.Strttp; set => _rec.Strttp=value; }

		/// <summary>
		/// The uint fields likewise store whatever value is set, from 0 to 4294967295, unchecked.
		/// </summary>
		public uint Iid { get => _rec.Iid; set => _rec.Iid=value; }

		public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0=value; }

		public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1=value; }

		public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2=value; }

		public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3=value; }

		public byte Vatadj { get => _rec.Vatadj; set => _rec.Vatadj=value; }

		public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }

	}
}
