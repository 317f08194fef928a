/*
 * Wraps one TXAC_DAY23 record with its record number and forwards its few fields to the private
 * record. Sp2 is converted by the Text helpers, and Txt is handed out as a span for in-place
 * edits.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DAY23Model
	{
		public uint RandomRecordNumber { get; }

		private Entities.Accounts.TXAC_DAY23 _rec;

		internal ref Entities.Accounts.TXAC_DAY23 UnderlyingRecord => ref _rec;

		internal TXAC_DAY23Model(uint rrn, Entities.Accounts.TXAC_DAY23 rec)
		{
			_rec = rec;

			RandomRecordNumber = rrn;
		}

		#region FieldProperties
		public byte Perno { get => _rec.Perno; set => _rec.Perno = value; }
		public byte Yerno { get => _rec.Yerno; set => _rec.Yerno = value; }
		public byte Sp1 { get => _rec.Sp1; set => _rec.Sp1 = value; }
		public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
		public Span<byte> Txt => _rec.Txt;
		public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
		#endregion
	}
}
