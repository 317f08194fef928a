/*
 * Wraps one TXAC_DAY1 record together with the record number given at construction, and exposes
 * each of the record's fields as a property. Number, bool and Date2 properties read and write the
 * record's member directly. String properties go through the Text helpers. Span properties hand
 * back the record's buffers for in-place editing. Every property works on the single private _rec
 * field, so a record swapped in through UnderlyingRecord is seen by all of them at once, while
 * RandomRecordNumber keeps its original value.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	/// <summary>
	/// The constructor is internal, so only code in this assembly can create an instance; outside
	/// callers only receive ready-made models.
	/// </summary>
	public class TXAC_DAY1Model
	{
		/// <summary>
		/// Set once in the constructor and never changed afterwards, so it stays the number passed
		/// in even after the record is replaced through UnderlyingRecord.
		/// </summary>
		public uint RandomRecordNumber { get; }

		/// <summary>
		/// The record state that every property below reads and writes; it is not readonly, which
		/// is what lets UnderlyingRecord hand out a writable reference to it.
		/// </summary>
		private Entities.Accounts.TXAC_DAY1 _rec;

		/// <summary>
		/// Returns a reference to the field itself rather than its value, so internal callers can
		/// change or reassign the whole record in place and every property sees the result.
		/// </summary>
		internal ref Entities.Accounts.TXAC_DAY1 UnderlyingRecord => ref _rec;

		/// <summary>
		/// Stores rec and rrn as given with no checks, so whatever record and number are passed,
		/// zero included, are taken as they are.
		/// </summary>
		internal TXAC_DAY1Model(uint rrn, Entities.Accounts.TXAC_DAY1 rec)
		{
			_rec = rec;

			RandomRecordNumber = rrn;
		}

		#region FieldProperties
		/// <summary>
		/// Plain fields are forwarded straight to the record member, so a set here is visible at
		/// once through UnderlyingRecord and through every other property.
		/// </summary>
		public byte Perno { get => _rec.Perno; set => _rec.Perno = value; }
		public byte Yerno { get => _rec.Yerno; set => _rec.Yerno = value; }
		public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
		public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
		public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2 = value; }
		public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3 = value; }
		public bool Fb2_4 { get => _rec.Fb2_4; set => _rec.Fb2_4 = value; }
		public bool Fb2_5 { get => _rec.Fb2_5; set => _rec.Fb2_5 = value; }
		public bool Fb2_6 { get => _rec.Fb2_6; set => _rec.Fb2_6 = value; }
		public bool Fb2_7 { get => _rec.Fb2_7; set => _rec.Fb2_7 = value; }
		public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
		public byte Typ { get => _rec.Typ; set => _rec.Typ = value; }
		public ushort Nac { get => _rec.Nac; set => _rec.Nac = value; }
		/// <summary>
		/// Unlike every other string property in this class, Sir is written with
		/// ToTextRightJustified, so its stored form follows that helper; reading still goes through
		/// ToStringUnpadded like the rest.
		/// </summary>
		public string Sir { get => Text.ToStringUnpadded(_rec.Sir); set => Text.ToTextRightJustified(value, _rec.Sir); }
		/// <summary>
		/// Span properties have no setter: a new value is written by changing the bytes of the
		/// returned span, and its length is whatever the record member provides.
		/// </summary>
		public Span<byte> Exr => _rec.Exr;
		public byte Dps { get => _rec.Dps; set => _rec.Dps = value; }
		public Span<byte> Qos => _rec.Qos;
		public Span<byte> Dis => _rec.Dis;
		public byte Dsc { get => _rec.Dsc; set => _rec.Dsc = value; }
		public uint Iid { get => _rec.Iid; set => _rec.Iid = value; }
		public Span<byte> Qor => _rec.Qor;
		public Span<byte> Qds => _rec.Qds;
		public byte Cln { get => _rec.Cln; set => _rec.Cln = value; }
		public byte Ccc { get => _rec.Ccc; set => _rec.Ccc = value; }
		public bool Fb4_0 { get => _rec.Fb4_0; set => _rec.Fb4_0 = value; }
		public bool Fb4_1 { get => _rec.Fb4_1; set => _rec.Fb4_1 = value; }
		public bool Fb4_2 { get => _rec.Fb4_2; set => _rec.Fb4_2 = value; }
		public bool Fb4_3 { get => _rec.Fb4_3; set => _rec.Fb4_3 = value; }
		public bool Fb4_4 { get => _rec.Fb4_4; set => _rec.Fb4_4 = value; }
		public bool Fb4_5 { get => _rec.Fb4_5; set => _rec.Fb4_5 = value; }
		public bool Fb4_6 { get => _rec.Fb4_6; set => _rec.Fb4_6 = value; }
		public bool Fb4_7 { get => _rec.Fb4_7; set => _rec.Fb4_7 = value; }
		public byte Dep { get => _rec.Dep; set => _rec.Dep = value; }
		public byte Sgc { get => _rec.Sgc; set => _rec.Sgc = value; }
		public byte Cgc { get => _rec.Cgc; set => _rec.Cgc = value; }
		public byte Osc { get => _rec.Osc; set => _rec.Osc = value; }
		public byte Ngc { get => _rec.Ngc; set => _rec.Ngc = value; }
		public Span<byte> Bno => _rec.Bno;
		public Span<byte> Xtbr2 => _rec.Xtbr2;
		public Span<byte> Box => _rec.Box;
		public Span<byte> Upr => _rec.Upr;
		public Span<byte> Net => _rec.Net;
		public Span<byte> Vat => _rec.Vat;
		public byte Vcd { get => _rec.Vcd; set => _rec.Vcd = value; }
		public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
		public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
		public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
		public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
		public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4 = value; }
		public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5 = value; }
		public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6 = value; }
		public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7 = value; }
		public ushort Cac { get => _rec.Cac; set => _rec.Cac = value; }
		public Span<byte> Cos => _rec.Cos;
		/// <summary>
		/// These strings are stored with ToTextLeftJustified and read back with ToStringUnpadded,
		/// so reading after a set gives ToStringUnpadded's view of what the setter stored.
		/// </summary>
		public string Uom { get => Text.ToStringUnpadded(_rec.Uom); set => Text.ToTextLeftJustified(value, _rec.Uom); }
		public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value, _rec.Des); }
		public Span<byte> Dpc => _rec.Dpc;
		public byte Mca { get => _rec.Mca; set => _rec.Mca = value; }
		public Span<byte> Per => _rec.Per;
		public Span<byte> Nob => _rec.Nob;
		public string Des2 { get => Text.ToStringUnpadded(_rec.Des2); set => Text.ToTextLeftJustified(value, _rec.Des2); }
		/// <summary>
		/// Date2 values pass between the property and the record member as they are, with no
		/// conversion in either direction.
		/// </summary>
		public Date2 Due { get => _rec.Due; set => _rec.Due = value; }
		public string Del { get => Text.ToStringUnpadded(_rec.Del); set => Text.ToTextLeftJustified(value, _rec.Del); }
		public Span<byte> Cval => _rec.Cval;
		public bool Fb3_0 { get => _rec.Fb3_0; set => _rec.Fb3_0 = value; }
		public bool Fb3_1 { get => _rec.Fb3_1; set => _rec.Fb3_1 = value; }
		public bool Fb3_2 { get => _rec.Fb3_2; set => _rec.Fb3_2 = value; }
		public bool Fb3_3 { get => _rec.Fb3_3; set => _rec.Fb3_3 = value; }
		public bool Fb3_4 { get => _rec.Fb3_4; set => _rec.Fb3_4 = value; }
		public bool Fb3_5 { get => _rec.Fb3_5; set => _rec.Fb3_5 = value; }
		public bool Fb3_6 { get => _rec.Fb3_6; set => _rec.Fb3_6 = value; }
		public bool Fb3_7 { get => _rec.Fb3_7; set => _rec.Fb3_7 = value; }
		public ushort Ailn { get => _rec.Ailn; set => _rec.Ailn = value; }
		public string Pinv { get => Text.ToStringUnpadded(_rec.Pinv); set => Text.ToTextLeftJustified(value, _rec.Pinv); }
		public bool Fb5_0 { get => _rec.Fb5_0; set => _rec.Fb5_0 = value; }
		public bool Fb5_1 { get => _rec.Fb5_1; set => _rec.Fb5_1 = value; }
		public bool Fb5_2 { get => _rec.Fb5_2; set => _rec.Fb5_2 = value; }
		public bool Fb5_3 { get => _rec.Fb5_3; set => _rec.Fb5_3 = value; }
		public bool Fb5_4 { get => _rec.Fb5_4; set => _rec.Fb5_4 = value; }
		public bool Fb5_5 { get => _rec.Fb5_5; set => _rec.Fb5_5 = value; }
		public bool Fb5_6 { get => _rec.Fb5_6; set => _rec.Fb5_6 = value; }
		public bool Fb5_7 { get => _rec.Fb5_7; set => _rec.Fb5_7 = value; }
		public Span<byte> Stdup => _rec.Stdup;
		public uint Cacno { get => _rec.Cacno; set => _rec.Cacno = value; }
		public string Codis { get => Text.ToStringUnpadded(_rec.Codis); set => Text.ToTextLeftJustified(value, _rec.Codis); }
		public bool Fb6_0 { get => _rec.Fb6_0; set => _rec.Fb6_0 = value; }
		public bool Fb6_1 { get => _rec.Fb6_1; set => _rec.Fb6_1 = value; }
		public string Buyref { get => Text.ToStringUnpadded(_rec.Buyref); set => Text.ToTextLeftJustified(value, _rec.Buyref); }
		public string Irf6 { get => Text.ToStringUnpadded(_rec.Irf6); set => Text.ToTextLeftJustified(value, _rec.Irf6); }
		public Span<byte> Drcv => _rec.Drcv;
		public byte Notc { get => _rec.Notc; set => _rec.Notc = value; }
		public Span<byte> Mass => _rec.Mass;
		public Span<byte> Sup => _rec.Sup;
		public string Eccc { get => Text.ToStringUnpadded(_rec.Eccc); set => Text.ToTextLeftJustified(value, _rec.Eccc); }
		public byte Xmot { get => _rec.Xmot; set => _rec.Xmot = value; }
		public Span<byte> Vrt => _rec.Vrt;
		public string Com { get => Text.ToStringUnpadded(_rec.Com); set => Text.ToTextLeftJustified(value, _rec.Com); }
		/// <summary>
		/// Like the other left-justified strings, Dtc gets no length check in this class, so the
		/// handling of an over-long value is left to ToTextLeftJustified.
		/// </summary>
		public string Dtc { get => Text.ToStringUnpadded(_rec.Dtc); set => Text.ToTextLeftJustified(value, _rec.Dtc); }
		#endregion
	}
}
