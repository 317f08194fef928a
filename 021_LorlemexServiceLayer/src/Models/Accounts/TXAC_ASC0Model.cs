/*
 * Wraps one TXAC_ASC0 record and the record number it was created with, and exposes each record
 * field as a read/write property. Numeric, Clock, Date2 and Time fields pass straight through.
 * Text fields are read through Text.ToStringUnpadded and written through Text.ToTextLeftJustified
 * into the record's own field. Internal code can reach the record itself through UnderlyingRecord,
 * so edits made there and through the properties act on the same data.
 */
using System;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ASC0Model
	{
		private TXAC_ASC0 _rec;

		/// <summary>
		/// Returns a reference to _rec, not a value, so internal callers can change the wrapped
		/// record in place.
		/// </summary>
		internal ref TXAC_ASC0 UnderlyingRecord => ref _rec;

		internal TXAC_ASC0Model(uint rrn, TXAC_ASC0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		/// <summary>
		/// Has no setter, so the number given to the constructor stays fixed for the life of the
		/// model.
		/// </summary>
		public uint RandomRecordNumber { get; }

		public byte ObjectType { get => _rec.ObjectType; set => _rec.ObjectType = value; }
		public uint Oref_Assuid { get => _rec.oref.Assuid; set => _rec.oref.Assuid = value; }
		public string Oref_Stkref { get => Text.ToStringUnpadded(_rec.oref.Stkref); set => Text.ToTextLeftJustified(value, _rec.oref.Stkref); }
		public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
		public uint FieldID { get => _rec.FieldID; set => _rec.FieldID = value; }
		public byte Datatype { get => _rec.Datatype; set => _rec.Datatype = value; }
		public Clock Created { get => _rec.Created; set => _rec.Created = value; }
		public string User { get => Text.ToStringUnpadded(_rec.User); set => Text.ToTextLeftJustified(value, _rec.User); }
		public uint Shf_id { get => _rec.Shf_id; set => _rec.Shf_id = value; }
		public byte Change_source { get => _rec.Change_source; set => _rec.Change_source = value; }
		public byte Data_source { get => _rec.Data_source; set => _rec.Data_source = value; }
		public ushort Changenum { get => _rec.Changenum; set => _rec.Changenum = value; }
		/// <summary>
		/// No setter: this field cannot be replaced by assignment, and any change goes through the
		/// returned span.
		/// </summary>
		public Span<byte> Udata_Bcd16 => _rec.udata.Bcd16;
		/// <summary>
		/// All Udata_ accessors go through the same _rec.udata member, and none of them checks
		/// Datatype first.
		/// </summary>
		public byte Udata_Boolean { get => _rec.udata.Boolean; set => _rec.udata.Boolean = value; }
		public Clock Udata_Clock { get => _rec.udata.Clock; set => _rec.udata.Clock = value; }
		public Date2 Udata_Date2 { get => _rec.udata.Date2; set => _rec.udata.Date2 = value; }
		public uint Udata_Dword { get => _rec.udata.Dword; set => _rec.udata.Dword = value; }
		public string Udata_Text { get => Text.ToStringUnpadded(_rec.udata.Text); set => Text.ToTextLeftJustified(value, _rec.udata.Text); }
		public Time Udata_Time { get => _rec.udata.Time; set => _rec.udata.Time = value; }
		public Date2 Udata_date2_range_Date2_1 { get => _rec.udata.date2_range.Date2_1; set => _rec.udata.date2_range.Date2_1 = value; }
		public Date2 Udata_date2_range_Date2_2 { get => _rec.udata.date2_range.Date2_2; set => _rec.udata.date2_range.Date2_2 = value; }
		public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }

	}
}
