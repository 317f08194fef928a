/*
 * Wraps one record and its record number, flattening its nested members into single properties
 * named after their path, so Oref_cus_Ledger reads and writes oref.cus.Ledger. Plain values pass
 * straight through, text values go through the Text helpers, and Udata_Bcd16 is handed out as a
 * span. No property checks ObjectType, Rtp or any other field before it touches the oref or udata
 * members.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDF0Model
	{
		private TXAC_CDF0 _rec;
		/// <summary>
		/// Returns a reference to the held record so internal callers can edit it or swap it whole.
		/// RandomRecordNumber is not tied to it and keeps its constructor value.
		/// </summary>
		internal ref TXAC_CDF0 UnderlyingRecord => ref _rec;

		internal TXAC_CDF0Model(uint rrn, TXAC_CDF0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public byte ObjectType
		{
			get { return _rec.ObjectType; }
			set { _rec.ObjectType = value; }
		}


		public uint Oref_Assuid
		{
			get { return _rec.oref.Assuid; }
			// Writes go through the member path on the held record itself, so later reads and
			// UnderlyingRecord both see the change.
			set { _rec.oref.Assuid = value; }
		}


		public String Oref_Stkref
		{
			get { return Text.ToStringUnpadded(_rec.oref.Stkref); }
			set { Text.ToTextLeftJustified(value, _rec.oref.Stkref); }
		}


		public byte Oref_cus_Ledger
		{
			get { return _rec.oref.cus.Ledger; }
			set { _rec.oref.cus.Ledger = value; }
		}

		public uint Oref_cus_Account
		{
			get { return _rec.oref.cus.Account; }
			set { _rec.oref.cus.Account = value; }
		}

		public uint Oref_nom_Account
		{
			get { return _rec.oref.nom.Account; }
			set { _rec.oref.nom.Account = value; }
		}

		public byte Oref_sup_Ledger
		{
			get { return _rec.oref.sup.Ledger; }
			set { _rec.oref.sup.Ledger = value; }
		}

		public uint Oref_sup_Account
		{
			get { return _rec.oref.sup.Account; }
			set { _rec.oref.sup.Account = value; }
		}

		public uint FieldID
		{
			get { return _rec.FieldID; }
			set { _rec.FieldID = value; }
		}

		public byte Rtp
		{
			get { return _rec.Rtp; }
			set { _rec.Rtp = value; }
		}

		public byte Lang
		{
			get { return _rec.Lang; }
			set { _rec.Lang = value; }
		}


		/// <summary>
		/// Bcd16 has no setter, so its bytes are changed through the returned span.
		/// </summary>
		public Span<byte> Udata_Bcd16 => _rec.udata.Bcd16;


		/// <summary>
		/// Udata_Boolean is a byte, not a bool, so any value from 0 to 255 passes through
		/// unchanged.
		/// </summary>
		public byte Udata_Boolean
		{
			get { return _rec.udata.Boolean; }
			set { _rec.udata.Boolean = value; }
		}


		public Clock Udata_Clock
		{
			get { return _rec.udata.Clock; }
			set { _rec.udata.Clock = value; }
		}


		public Date2 Udata_Date2
		{
			get { return _rec.udata.Date2; }
			set { _rec.udata.Date2 = value; }
		}


		public uint Udata_Dword
		{
			get { return _rec.udata.Dword; }
			set { _rec.udata.Dword = value; }
		}


		/// <summary>
		/// Ipv4, Ipv6, LongText, Notes_ref, Text and Url are all handled as strings through the
		/// same pair of Text helpers. The model does no format check on any of them.
		/// </summary>
		public String Udata_Ipv4
		{
			get { return Text.ToStringUnpadded(_rec.udata.Ipv4); }
			set { Text.ToTextLeftJustified(value, _rec.udata.Ipv4); }
		}


		public String Udata_Ipv6
		{
			get { return Text.ToStringUnpadded(_rec.udata.Ipv6); }
			set { Text.ToTextLeftJustified(value, _rec.udata.Ipv6); }
		}


		public String Udata_LongText
		{
			get { return Text.ToStringUnpadded(_rec.udata.LongText); }
			set { Text.ToTextLeftJustified(value, _rec.udata.LongText); }
		}


		public String Udata_Notes_ref
		{
			get { return Text.ToStringUnpadded(_rec.udata.Notes_ref); }
			set { Text.ToTextLeftJustified(value, _rec.udata.Notes_ref); }
		}


		public String Udata_Text
		{
			get { return Text.ToStringUnpadded(_rec.udata.Text); }
			set { Text.ToTextLeftJustified(value, _rec.udata.Text); }
		}


		public Time Udata_Time
		{
			get { return _rec.udata.Time; }
			set { _rec.udata.Time = value; }
		}


		public String Udata_Url
		{
			get { return Text.ToStringUnpadded(_rec.udata.Url); }
			set { Text.ToTextLeftJustified(value, _rec.udata.Url); }
		}


		/// <summary>
		/// The two range dates are set independently, so nothing here keeps Date2_1 at or before
		/// Date2_2.
		/// </summary>
		public Date2 Udata_date2_range_Date2_1
		{
			get { return _rec.udata.date2_range.Date2_1; }
			set { _rec.udata.date2_range.Date2_1 = value; }
		}

		public Date2 Udata_date2_range_Date2_2
		{
			get { return _rec.udata.date2_range.Date2_2; }
			set { _rec.udata.date2_range.Date2_2 = value; }
		}


		public uint ToggleID
		{
			get { return _rec.ToggleID; }
			set { _rec.ToggleID = value; }
		}


		public bool Fb1_0
		{
			get { return _rec.Fb1_0; }
			set { _rec.Fb1_0 = value; }
		}

		public uint SchemaID
		{
			get { return _rec.SchemaID; }
			set { _rec.SchemaID = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
