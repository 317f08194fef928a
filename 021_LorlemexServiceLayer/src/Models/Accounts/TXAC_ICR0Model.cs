/*
 * Wraps one TXAC_ICR0 record with its record number. Numeric and flag properties pass straight
 * through to the record's fields, and Sp1 converts through the Text helpers.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ICR0Model
	{

		private TXAC_ICR0 _rec;

		/// <summary>
		/// Returns a reference to the field itself, not a copy, so code in the same assembly can
		/// modify or replace the wrapped record.
		/// </summary>
		internal ref TXAC_ICR0 UnderlyingRecord => ref _rec;

		internal TXAC_ICR0Model(uint rrn, TXAC_ICR0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Type {
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public UInt32 Uid {
			get => _rec.Uid;
			set => _rec.Uid = value;
		}

		public UInt16 Site {
			get => _rec.Site;
			set => _rec.Site = value;
		}

		public UInt16 Category {
			get => _rec.Category;
			set => _rec.Category = value;
		}

		public Boolean Flg_0 {
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}

		public Boolean Flg_1 {
			get => _rec.Flg_1;
			set => _rec.Flg_1 = value;
		}

		public UInt32 Background {
			get => _rec.Background;
			set => _rec.Background = value;
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
