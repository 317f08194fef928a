/*
 * Wraps one TXAC_ICA0 record with its record number and exposes the record's fields as read-write
 * properties, converting the text fields through the Text helpers.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ICA0Model
	{

		/// <summary>
		/// Every property reads and writes this field, so edits land in the wrapped record.
		/// </summary>
		private TXAC_ICA0 _rec;

		internal ref TXAC_ICA0 UnderlyingRecord => ref _rec;

		internal TXAC_ICA0Model(uint rrn, TXAC_ICA0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Type {
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public Boolean Flg_0 {
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}

		public String Description {
			get => Text.ToStringUnpadded(_rec.Description);
			set => Text.ToTextLeftJustified(value, _rec.Description);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
