/*
 * Wraps one TXAC_LMZ0 record with its record number, exposing Code and Loc directly and Name, Des
 * and Sp1 through the Text string helpers.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_LMZ0Model
	{

		private TXAC_LMZ0 _rec;

		internal ref TXAC_LMZ0 UnderlyingRecord => ref _rec;

		/// <summary>
		/// Both arguments are required at construction, and the record number cannot change
		/// afterwards because its property has no setter.
		/// </summary>
		internal TXAC_LMZ0Model(uint rrn, TXAC_LMZ0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public UInt16 Code {
			get => _rec.Code;
			set => _rec.Code = value;
		}

		public Byte Loc {
			get => _rec.Loc;
			set => _rec.Loc = value;
		}

		public String Name {
			get => Text.ToStringUnpadded(_rec.Name);
			set => Text.ToTextLeftJustified(value, _rec.Name);
		}

		public String Des {
			get => Text.ToStringUnpadded(_rec.Des);
			set => Text.ToTextLeftJustified(value, _rec.Des);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
