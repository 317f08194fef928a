/*
 * Wraps one TXAC_LCA0 record with its record number, exposing Acno as a span of UInt32 values,
 * along with a Primary byte and the Sp1 text field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_LCA0Model
	{

		private TXAC_LCA0 _rec;

		internal ref TXAC_LCA0 UnderlyingRecord => ref _rec;

		internal TXAC_LCA0Model(uint rrn, TXAC_LCA0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		/// <summary>
		/// Read-only property; values change only through the span.
		/// </summary>
		public Span<UInt32> Acno => _rec.Acno;

		public Byte Primary {
			get => _rec.Primary;
			set => _rec.Primary = value;
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
