/*
 * Wraps a TXAC_ASR6 record and the record number it was created with. Rtp and Loc are read and
 * written directly. The four text fields, Stkrf, Binrf, Sp1 and Sp2, are read through
 * Text.ToStringUnpadded and written through Text.ToTextLeftJustified.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ASR6Model
	{
		private TXAC_ASR6 _rec;

		/// <summary>
		/// Reference to _rec, so internal code edits the same data the properties use.
		/// </summary>
		internal ref TXAC_ASR6 UnderlyingRecord => ref _rec;

		internal TXAC_ASR6Model(uint rrn, TXAC_ASR6 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Stkrf { get => Text.ToStringUnpadded(_rec.Stkrf); set => Text.ToTextLeftJustified(value, _rec.Stkrf); }
		public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
		public string Binrf { get => Text.ToStringUnpadded(_rec.Binrf); set => Text.ToTextLeftJustified(value, _rec.Binrf); }
		public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
		public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }
		public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }

	}
}
