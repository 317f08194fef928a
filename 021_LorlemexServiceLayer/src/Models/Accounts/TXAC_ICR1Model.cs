/*
 * Wraps one TXAC_ICR1 record and its record number, exposing each stored value as a property that
 * reads and writes the record; Sp1 is read through Text.ToStringUnpadded and written through
 * Text.ToTextLeftJustified.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ICR1Model
	{

		private TXAC_ICR1 _rec;

		internal ref TXAC_ICR1 UnderlyingRecord => ref _rec;

		internal TXAC_ICR1Model(uint rrn, TXAC_ICR1 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		/// <summary>
		/// Set once at construction and held outside the record, so editing the record's fields
		/// does not change it.
		/// </summary>
		public UInt32 RandomRecordNumber { get; }

		public Byte Type {
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public UInt32 Parent_uid {
			get => _rec.Parent_uid;
			set => _rec.Parent_uid = value;
		}

		public UInt32 Uid {
			get => _rec.Uid;
			set => _rec.Uid = value;
		}

		public UInt16 Width {
			get => _rec.Width;
			set => _rec.Width = value;
		}

		public UInt16 Height {
			get => _rec.Height;
			set => _rec.Height = value;
		}

		public Boolean Flg_0 {
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
