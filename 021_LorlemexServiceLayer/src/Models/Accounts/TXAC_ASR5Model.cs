/*
 * Holds one TXAC_ASR5 record and its record number behind properties. Rtp passes straight through,
 * while Stkrf, Binrf and Sp1 are read via Text.ToStringUnpadded and written via
 * Text.ToTextLeftJustified.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ASR5Model
	{
		private TXAC_ASR5 _rec;

		/// <summary>
		/// Gives internal callers the same record the properties change.
		/// </summary>
		internal ref TXAC_ASR5 UnderlyingRecord => ref _rec;

		internal TXAC_ASR5Model(uint rrn, TXAC_ASR5 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Stkrf { get => Text.ToStringUnpadded(_rec.Stkrf); set => Text.ToTextLeftJustified(value, _rec.Stkrf); }
		public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
		public string Binrf { get => Text.ToStringUnpadded(_rec.Binrf); set => Text.ToTextLeftJustified(value, _rec.Binrf); }
		public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }

	}
}
