/*
 * Wraps one TXAC_ILA0 record with its record number. Numeric and flag properties map one-to-one
 * onto record fields, while Ref, Descr and Sp1 are read through Text.ToStringUnpadded and written
 * through Text.ToTextLeftJustified.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_ILA0Model
	{

		private TXAC_ILA0 _rec;

		internal ref TXAC_ILA0 UnderlyingRecord => ref _rec;

		internal TXAC_ILA0Model(uint rrn, TXAC_ILA0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Itype {
			get => _rec.Itype;
			set => _rec.Itype = value;
		}

		public String Ref {
			get => Text.ToStringUnpadded(_rec.Ref);
			set => Text.ToTextLeftJustified(value, _rec.Ref);
		}

		/// <summary>
		/// Uid is 16 bits wide in this record, unlike the 32-bit Uid in TXAC_ICR0Model,
		/// TXAC_ICR1Model and TXAC_IMG0Model.
		/// </summary>
		public UInt16 Uid {
			get => _rec.Uid;
			set => _rec.Uid = value;
		}

		public UInt16 Lang {
			get => _rec.Lang;
			set => _rec.Lang = value;
		}

		public Boolean Flg_0 {
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}

		public Boolean Flg_1 {
			get => _rec.Flg_1;
			set => _rec.Flg_1 = value;
		}

		public String Descr {
			get => Text.ToStringUnpadded(_rec.Descr);
			set => Text.ToTextLeftJustified(value, _rec.Descr);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
