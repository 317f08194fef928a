/*
 * Wraps one TXAC_IDT0 record with its record number and exposes Meth, Fb1_0 and Sp1 as read-write
 * properties over the record's fields.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_IDT0Model
	{

		private TXAC_IDT0 _rec;

		internal ref TXAC_IDT0 UnderlyingRecord => ref _rec;

		internal TXAC_IDT0Model(uint rrn, TXAC_IDT0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Meth {
			get => _rec.Meth;
			set => _rec.Meth = value;
		}

		public Boolean Fb1_0 {
			get => _rec.Fb1_0;
			set => _rec.Fb1_0 = value;
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			// The setter assigns nothing back: it passes the stored field to the helper as the
			// target.
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
