/*
 * Wraps one TXAC_DAY20 record with its record number in the same way as the other account models.
 * Fields are forwarded to the private record, Sp2 goes through the Text helpers, and the spans are
 * edited in place.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DAY20Model
	{
		public uint RandomRecordNumber { get; }

		private Entities.Accounts.TXAC_DAY20 _rec;

		internal ref Entities.Accounts.TXAC_DAY20 UnderlyingRecord => ref _rec;

		internal TXAC_DAY20Model(uint rrn, Entities.Accounts.TXAC_DAY20 rec)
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
		public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
		public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
		/// <summary>
		/// Tuid is the only span here over uint elements, so its length counts values, not bytes.
		/// </summary>
		public Span<uint> Tuid => _rec.Tuid;
		public Span<byte> Value => _rec.Value;
		public uint Adr_uid { get => _rec.Adr_uid; set => _rec.Adr_uid = value; }
		public ushort Adr_con { get => _rec.Adr_con; set => _rec.Adr_con = value; }
		public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
		public Span<byte> Method => _rec.Method;
		public Span<byte> Amount => _rec.Amount;
		public Span<byte> Change => _rec.Change;
		#endregion
	}
}
