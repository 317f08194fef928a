/*
 * Wraps one TXAC_DAY25 record with the record number given at construction, and exposes the
 * record's fields as properties over a single private record. Many text fields here are strings
 * converted by the Text helpers, and all of them are left-justified on write. Qty, Bch, Pgc and
 * Box are spans edited in place, and Dat passes Date2 values through. UnderlyingRecord lets
 * assembly code replace the whole record while RandomRecordNumber stays as constructed.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DAY25Model
	{
		/// <summary>
		/// Fixed at construction; replacing the record through UnderlyingRecord does not change it.
		/// </summary>
		public uint RandomRecordNumber { get; }

		private Entities.Accounts.TXAC_DAY25 _rec;

		/// <summary>
		/// A writable reference to _rec; assigning through it changes what every property below
		/// returns.
		/// </summary>
		internal ref Entities.Accounts.TXAC_DAY25 UnderlyingRecord => ref _rec;

		/// <summary>
		/// Takes rrn and rec without checks, and only code in this assembly can call it.
		/// </summary>
		internal TXAC_DAY25Model(uint rrn, Entities.Accounts.TXAC_DAY25 rec)
		{
			_rec = rec;

			RandomRecordNumber = rrn;
		}

		#region FieldProperties
		public byte Perno { get => _rec.Perno; set => _rec.Perno = value; }
		public byte Yerno { get => _rec.Yerno; set => _rec.Yerno = value; }
		public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
		public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
		public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2 = value; }
		public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3 = value; }
		public bool Fb2_4 { get => _rec.Fb2_4; set => _rec.Fb2_4 = value; }
		public bool Fb2_5 { get => _rec.Fb2_5; set => _rec.Fb2_5 = value; }
		public bool Fb2_7 { get => _rec.Fb2_7; set => _rec.Fb2_7 = value; }
		public byte Rct { get => _rec.Rct; set => _rec.Rct = value; }
		public byte Mvt { get => _rec.Mvt; set => _rec.Mvt = value; }
		public ushort Acn { get => _rec.Acn; set => _rec.Acn = value; }
		public string Ref { get => Text.ToStringUnpadded(_rec.Ref); set => Text.ToTextLeftJustified(value, _rec.Ref); }
		/// <summary>
		/// Sp1 here is a string, unlike the byte Sp1 in TXAC_DAY20Model and TXAC_DAY23Model, so
		/// code shared across the models cannot treat it as the same type.
		/// </summary>
		public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
		public string Bin { get => Text.ToStringUnpadded(_rec.Bin); set => Text.ToTextLeftJustified(value, _rec.Bin); }
		/// <summary>
		/// Qty has no setter; callers change it by writing the bytes of the returned span.
		/// </summary>
		public Span<byte> Qty => _rec.Qty;
		public string Uom { get => Text.ToStringUnpadded(_rec.Uom); set => Text.ToTextLeftJustified(value, _rec.Uom); }
		public string Doc { get => Text.ToStringUnpadded(_rec.Doc); set => Text.ToTextLeftJustified(value, _rec.Doc); }
		public Date2 Dat { get => _rec.Dat; set => _rec.Dat = value; }
		public Span<byte> Bch => _rec.Bch;
		public Span<byte> Pgc => _rec.Pgc;
		public Span<byte> Box => _rec.Box;
		public string Job { get => Text.ToStringUnpadded(_rec.Job); set => Text.ToTextLeftJustified(value, _rec.Job); }
		public byte Shp { get => _rec.Shp; set => _rec.Shp = value; }
		public byte Opx { get => _rec.Opx; set => _rec.Opx = value; }
		public byte Ctc { get => _rec.Ctc; set => _rec.Ctc = value; }
		public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
		public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
		public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
		public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
		public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }
		public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }
		public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }
		public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6 = value; }
		public bool Flg_7 { get => _rec.Flg_7; set => _rec.Flg_7 = value; }
		public string Sp3 { get => Text.ToStringUnpadded(_rec.Sp3); set => Text.ToTextLeftJustified(value, _rec.Sp3); }
		public string Com { get => Text.ToStringUnpadded(_rec.Com); set => Text.ToTextLeftJustified(value, _rec.Com); }
		public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }
		public string Sp4 { get => Text.ToStringUnpadded(_rec.Sp4); set => Text.ToTextLeftJustified(value, _rec.Sp4); }
		public string Pon { get => Text.ToStringUnpadded(_rec.Pon); set => Text.ToTextLeftJustified(value, _rec.Pon); }
		/// <summary>
		/// Sp5 is written left-justified like every other string here, and nothing in the model
		/// checks its length first.
		/// </summary>
		public string Sp5 { get => Text.ToStringUnpadded(_rec.Sp5); set => Text.ToTextLeftJustified(value, _rec.Sp5); }
		#endregion
	}
}
