/*
 * Wraps one TXAC_IDT1 record and its record number. Byte and flag properties pass straight through
 * to the record, while the three text properties convert between strings and the stored fields
 * through the Text helpers.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_IDT1Model
	{

		private TXAC_IDT1 _rec;

		/// <summary>
		/// Gives same-assembly code a reference to the field rather than a copy, so writes through
		/// it are seen by every property of this model.
		/// </summary>
		internal ref TXAC_IDT1 UnderlyingRecord => ref _rec;

		internal TXAC_IDT1Model(uint rrn, TXAC_IDT1 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public String Des {
			get => Text.ToStringUnpadded(_rec.Des);
			set => Text.ToTextLeftJustified(value, _rec.Des);
		}

		public Byte Lcgc {
			get => _rec.Lcgc;
			set => _rec.Lcgc = value;
		}

		public Byte Ucgc {
			get => _rec.Ucgc;
			set => _rec.Ucgc = value;
		}

		public Byte Losc {
			get => _rec.Losc;
			set => _rec.Losc = value;
		}

		public Byte Uosc {
			get => _rec.Uosc;
			set => _rec.Uosc = value;
		}

		public String Fromem {
			get => Text.ToStringUnpadded(_rec.Fromem);
			set => Text.ToTextLeftJustified(value, _rec.Fromem);
		}

		public Boolean Fb1_0 {
			get => _rec.Fb1_0;
			set => _rec.Fb1_0 = value;
		}

		public Byte Def_site {
			get => _rec.Def_site;
			set => _rec.Def_site = value;
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
