/*
 * Holds one TXAC_PAD0 record in _rec, together with the record number given to the internal
 * constructor, and exposes each field as a property over _rec. Number, byte, date, clock and bool
 * properties copy values straight through. Text properties convert on read with ToStringUnpadded
 * and on write with ToTextLeftJustified. Value, Invoiced, Refunded and Surcharge_value return byte
 * spans and can't be assigned. Because all of them read _rec at call time, edits made through
 * UnderlyingRecord appear in every property.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts {
	public class TXAC_PAD0Model {
		private TXAC_PAD0 _rec;
		internal ref TXAC_PAD0 UnderlyingRecord => ref _rec;
		internal TXAC_PAD0Model(uint rrn, TXAC_PAD0 rec) {
			_rec=rec;
			RandomRecordNumber=rrn;
		}
		/// <summary>
		/// Fixed at construction; replacing _rec through UnderlyingRecord leaves this number
		/// unchanged.
		/// </summary>
		public uint RandomRecordNumber { get; }
		public byte Ttp { get => _rec.Ttp; set => _rec.Ttp=value; }

		public byte Sln { get => _rec.Sln; set => _rec.Sln=value; }

		public uint Cusac { get => _rec.Cusac; set => _rec.Cusac=value; }

		public byte Dtp { get => _rec.Dtp; set => _rec.Dtp=value; }

		/// <summary>
		/// A plain uint copy like the other ids; nothing here checks it against any record number.
		/// </summary>
		public uint Pmf_rrn { get => _rec.Pmf_rrn; set => _rec.Pmf_rrn=value; }

		public uint Tuid { get => _rec.Tuid; set => _rec.Tuid=value; }

		public uint Ptuid { get => _rec.Ptuid; set => _rec.Ptuid=value; }

		public Clock Sub_clock { get => _rec.Sub_clock; set => _rec.Sub_clock=value; }

		/// <summary>
		/// Sub_user and Upd_user are text fields, while Sub_clock and Upd_clock are Clock values
		/// copied as they are.
		/// </summary>
		public string Sub_user { get => _rec.Sub_user.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sub_user); }

		public Clock Upd_clock { get => _rec.Upd_clock; set => _rec.Upd_clock=value; }

		public string Upd_user { get => _rec.Upd_user.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Upd_user); }

		public string Axis_id { get => _rec.Axis_id.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Axis_id); }

		public string Genref1 { get => _rec.Genref1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Genref1); }

		public string Genref2 { get => _rec.Genref2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Genref2); }

		public string Genref3 { get => _rec.Genref3.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Genref3); }

		public string Ccode { get => _rec.Ccode.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ccode); }

		public Span<byte> Value { get => _rec.Value; }

		public Span<byte> Invoiced { get => _rec.Invoiced; }

		public Span<byte> Refunded { get => _rec.Refunded; }

		public byte Authmeth { get => _rec.Authmeth; set => _rec.Authmeth=value; }

		public string Doc_ref { get => _rec.Doc_ref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Doc_ref); }

		/// <summary>
		/// Fb1_0 to Fb1_6 are independent bool pass-throughs; setting one touches no other field.
		/// </summary>
		public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0=value; }

		public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1=value; }

		public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2=value; }

		public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3=value; }

		public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4=value; }

		public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5=value; }

		public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6=value; }

		public uint Doc_uid { get => _rec.Doc_uid; set => _rec.Doc_uid=value; }

		public byte Test_status { get => _rec.Test_status; set => _rec.Test_status=value; }

		public byte Cheque_eft_status { get => _rec.Cheque_eft_status; set => _rec.Cheque_eft_status=value; }

		/// <summary>
		/// Date2 is copied in and out whole; no date validation happens here.
		/// </summary>
		public Date2 Date_cleared { get => _rec.Date_cleared; set => _rec.Date_cleared=value; }

		public Span<byte> Surcharge_value { get => _rec.Surcharge_value; }

		public uint Release_uid { get => _rec.Release_uid; set => _rec.Release_uid=value; }

		public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }

	}
}
