/*
 * Wraps one TXAC_IMG0 record and its record number. Numeric properties read and write the record's
 * fields directly, and the six text properties convert through the Text helpers on every get and
 * set rather than caching strings.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_IMG0Model
	{

		private TXAC_IMG0 _rec;

		/// <summary>
		/// A reference to the field itself, letting same-assembly code read or overwrite the whole
		/// record so that later property reads see the change.
		/// </summary>
		internal ref TXAC_IMG0 UnderlyingRecord => ref _rec;

		internal TXAC_IMG0Model(uint rrn, TXAC_IMG0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Type {
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public String Reference {
			get => Text.ToStringUnpadded(_rec.Reference);
			set => Text.ToTextLeftJustified(value, _rec.Reference);
		}

		public UInt32 Uid {
			get => _rec.Uid;
			set => _rec.Uid = value;
		}

		public UInt16 Category {
			get => _rec.Category;
			set => _rec.Category = value;
		}

		public UInt32 Sequence {
			get => _rec.Sequence;
			set => _rec.Sequence = value;
		}

		public Byte Extension {
			get => _rec.Extension;
			set => _rec.Extension = value;
		}

		public String Description {
			get => Text.ToStringUnpadded(_rec.Description);
			set => Text.ToTextLeftJustified(value, _rec.Description);
		}

		public String Filename {
			get => Text.ToStringUnpadded(_rec.Filename);
			set => Text.ToTextLeftJustified(value, _rec.Filename);
		}

		public String Url {
			// As with the other text setters, the value is handed to the helper together with the
			// stored field as the target; nothing is assigned back here.
			get => Text.ToStringUnpadded(_rec.Url);
			set => Text.ToTextLeftJustified(value, _rec.Url);
		}

		public String Url_2 {
			get => Text.ToStringUnpadded(_rec.Url_2);
			set => Text.ToTextLeftJustified(value, _rec.Url_2);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
