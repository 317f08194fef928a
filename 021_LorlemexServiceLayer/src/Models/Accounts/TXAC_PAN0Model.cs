/*
 * Holds one TXAC_PAN0 record in _rec with its record number, and exposes its fields as properties
 * that all work on _rec at the moment of the call. Text properties read through ToStringUnpadded
 * and write through ToTextLeftJustified. Date2, uint, ushort, byte and bool fields are copied
 * straight across. The byte-span fields Weight, Volume, Value, Qexp, Qchk, Qinw and Qrvd have
 * getters only. UnderlyingRecord lets code in this assembly work on _rec directly, with the same
 * effect on every property.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts {
	public class TXAC_PAN0Model {
		private TXAC_PAN0 _rec;
		internal ref TXAC_PAN0 UnderlyingRecord => ref _rec;
		/// <summary>
		/// Internal, so outside code gets these models only from this assembly; it stores rec in
		/// _rec and fixes the record number for the model's life.
		/// </summary>
		internal TXAC_PAN0Model(uint rrn, TXAC_PAN0 rec) {
			_rec=rec;
			RandomRecordNumber=rrn;
		}
		public uint RandomRecordNumber { get; }
		public string Sdn { get => _rec.Sdn.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sdn); }

		public byte Pln { get => _rec.Pln; set => _rec.Pln=value; }

		/// <summary>
		/// Sup here is a uint, unlike the Span&lt;byte&gt; Sup in TXAC_NTR0Model: same name,
		/// different field type.
		/// </summary>
		public uint Sup { get => _rec.Sup; set => _rec.Sup=value; }

		public Date2 Dep { get => _rec.Dep; set => _rec.Dep=value; }

		public string Inco { get => _rec.Inco.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Inco); }

		public Date2 Due { get => _rec.Due; set => _rec.Due=value; }

		public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }

		public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0=value; }

		public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1=value; }

		public byte Loc { get => _rec.Loc; set => _rec.Loc=value; }

		public uint Doc_uid { get => _rec.Doc_uid; set => _rec.Doc_uid=value; }

		public string Orig_port { get => _rec.Orig_port.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Orig_port); }

		public string Dest_port { get => _rec.Dest_port.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Dest_port); }

		public string Vessel { get => _rec.Vessel.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Vessel); }

		/// <summary>
		/// A ushort, so any value from 0 to 65535 is stored without a check.
		/// </summary>
		public ushort Packages { get => _rec.Packages; set => _rec.Packages=value; }

		public Span<byte> Weight { get => _rec.Weight; }

		public Span<byte> Volume { get => _rec.Volume; }

		public Span<byte> Value { get => _rec.Value; }

		public byte Dms { get => _rec.Dms; set => _rec.Dms=value; }

		public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }

		public string Pon { get => _rec.Pon.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Pon); }

		public string Sir { get => _rec.Sir.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sir); }

		public string Ssr { get => _rec.Ssr.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ssr); }

		/// <summary>
		/// Qexp, Qchk, Qinw and Qrvd each return their own field's span and offer no setter.
		/// </summary>
		public Span<byte> Qexp { get => _rec.Qexp; }

		public Span<byte> Qchk { get => _rec.Qchk; }

		public Span<byte> Qinw { get => _rec.Qinw; }

		public Span<byte> Qrvd { get => _rec.Qrvd; }

		public string Com { get => _rec.Com.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Com); }

		public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0=value; }

		public uint Uid { get => _rec.Uid; set => _rec.Uid=value; }

		public string Sp3 { get => _rec.Sp3.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp3); }

		public string Seria { get => _rec.Seria.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Seria); }

		/// <summary>
		/// Dtc and Dtm are Date2 values here, whereas Dtc in TXAC_NTR0Model is text.
		/// </summary>
		public Date2 Dtc { get => _rec.Dtc; set => _rec.Dtc=value; }

		public Date2 Dtm { get => _rec.Dtm; set => _rec.Dtm=value; }

		public byte Scd { get => _rec.Scd; set => _rec.Scd=value; }

		public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }

		public string Adi { get => _rec.Adi.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Adi); }

		public byte Wnm { get => _rec.Wnm; set => _rec.Wnm=value; }

		public byte Ynm { get => _rec.Ynm; set => _rec.Ynm=value; }

		/// <summary>
		/// Fb3_0 to Fb3_3 follow the same bool pass-through pattern as the Fb1 and Fb2 groups.
		/// </summary>
		public bool Fb3_0 { get => _rec.Fb3_0; set => _rec.Fb3_0=value; }

		public bool Fb3_1 { get => _rec.Fb3_1; set => _rec.Fb3_1=value; }

		public bool Fb3_2 { get => _rec.Fb3_2; set => _rec.Fb3_2=value; }

		public bool Fb3_3 { get => _rec.Fb3_3; set => _rec.Fb3_3=value; }

		public string Ser2 { get => _rec.Ser2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ser2); }

		public string Ser3 { get => _rec.Ser3.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ser3); }

		/// <summary>
		/// Sp4 is the last text field and uses the same padded-text conversions as the other Sp
		/// fields.
		/// </summary>
		public string Sp4 { get => _rec.Sp4.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp4); }

	}
}
