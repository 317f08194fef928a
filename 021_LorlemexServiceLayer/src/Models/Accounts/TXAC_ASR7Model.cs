/*
 * Exposes one TXAC_ASR7 record as properties next to its fixed record number. Rtp passes straight
 * through, and Stkrf, Barcd and Sp1 are read with Text.ToStringUnpadded and written with
 * Text.ToTextLeftJustified.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ASR7Model
	{
		private TXAC_ASR7 _rec;

		/// <summary>
		/// Internal code edits the same record the properties read.
		/// </summary>
		internal ref TXAC_ASR7 UnderlyingRecord => ref _rec;

		internal TXAC_ASR7Model(uint rrn, TXAC_ASR7 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Stkrf { get => Text.ToStringUnpadded(_rec.Stkrf); set => Text.ToTextLeftJustified(value, _rec.Stkrf); }
		public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
		public string Barcd { get => Text.ToStringUnpadded(_rec.Barcd); set => Text.ToTextLeftJustified(value, _rec.Barcd); }
		public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }

	}
}
