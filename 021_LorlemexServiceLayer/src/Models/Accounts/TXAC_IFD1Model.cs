/*
 * Wraps one TXAC_IFD1 record with its record number. Type, Width, Height and Fb1_0 read and write
 * the record directly, and the four text fields Label, Sp1, Canvas and Sp2 go through the Text
 * helpers on each access.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_IFD1Model
	{

		private TXAC_IFD1 _rec;

		internal ref TXAC_IFD1 UnderlyingRecord => ref _rec;

		/// <summary>
		/// Internal, so only code inside the assembly can build a model, and it must supply both
		/// the record and its number.
		/// </summary>
		internal TXAC_IFD1Model(uint rrn, TXAC_IFD1 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Type {
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public String Label {
			get => Text.ToStringUnpadded(_rec.Label);
			set => Text.ToTextLeftJustified(value, _rec.Label);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

		public UInt16 Width {
			get => _rec.Width;
			set => _rec.Width = value;
		}

		public UInt16 Height {
			get => _rec.Height;
			set => _rec.Height = value;
		}

		public String Canvas {
			get => Text.ToStringUnpadded(_rec.Canvas);
			set => Text.ToTextLeftJustified(value, _rec.Canvas);
		}

		public Boolean Fb1_0 {
			get => _rec.Fb1_0;
			set => _rec.Fb1_0 = value;
		}

		public String Sp2 {
			get => Text.ToStringUnpadded(_rec.Sp2);
			set => Text.ToTextLeftJustified(value, _rec.Sp2);
		}

	}

}
