/*
 * Wraps one TXAC_LANG0 record and its record number. Apart from Sp1, every property is a Boolean
 * passed straight through to the matching record field, with Fb1_0 to Fb1_7, Fb2_0 to Fb2_4 and
 * Fb3_0 each exposed as a separate property.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_LANG0Model
	{

		private TXAC_LANG0 _rec;

		/// <summary>
		/// Reference to the field, so same-assembly code can change the record directly instead of
		/// going through the fourteen flag setters.
		/// </summary>
		internal ref TXAC_LANG0 UnderlyingRecord => ref _rec;

		internal TXAC_LANG0Model(uint rrn, TXAC_LANG0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Boolean Fb1_0 {
			get => _rec.Fb1_0;
			set => _rec.Fb1_0 = value;
		}

		public Boolean Fb1_1 {
			get => _rec.Fb1_1;
			set => _rec.Fb1_1 = value;
		}

		public Boolean Fb1_2 {
			get => _rec.Fb1_2;
			set => _rec.Fb1_2 = value;
		}

		public Boolean Fb1_3 {
			get => _rec.Fb1_3;
			set => _rec.Fb1_3 = value;
		}

		public Boolean Fb1_4 {
			get => _rec.Fb1_4;
			set => _rec.Fb1_4 = value;
		}

		public Boolean Fb1_5 {
			get => _rec.Fb1_5;
			set => _rec.Fb1_5 = value;
		}

		public Boolean Fb1_6 {
			get => _rec.Fb1_6;
			set => _rec.Fb1_6 = value;
		}

		public Boolean Fb1_7 {
			get => _rec.Fb1_7;
			set => _rec.Fb1_7 = value;
		}

		public Boolean Fb2_0 {
			get => _rec.Fb2_0;
			set => _rec.Fb2_0 = value;
		}

		public Boolean Fb2_1 {
			get => _rec.Fb2_1;
			set => _rec.Fb2_1 = value;
		}

		public Boolean Fb2_2 {
			get => _rec.Fb2_2;
			set => _rec.Fb2_2 = value;
		}

		public Boolean Fb2_3 {
			get => _rec.Fb2_3;
			set => _rec.Fb2_3 = value;
		}

		public Boolean Fb2_4 {
			get => _rec.Fb2_4;
			set => _rec.Fb2_4 = value;
		}

		public Boolean Fb3_0 {
			get => _rec.Fb3_0;
			set => _rec.Fb3_0 = value;
		}

		public String Sp1 {
			// Sp1 is the only text property here; it is read through Text.ToStringUnpadded and
			// written through Text.ToTextLeftJustified into the stored field.
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
