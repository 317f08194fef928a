/*
 * Wraps one TXAC_LMB0 record with its record number. Numeric and flag properties pass straight
 * through, Cap is exposed as a byte span, and the text fields convert through the Text helpers,
 * with Stk written right-justified.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_LMB0Model
	{

		private TXAC_LMB0 _rec;

		internal ref TXAC_LMB0 UnderlyingRecord => ref _rec;

		internal TXAC_LMB0Model(uint rrn, TXAC_LMB0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Loc {
			get => _rec.Loc;
			set => _rec.Loc = value;
		}

		public String Bin {
			get => Text.ToStringUnpadded(_rec.Bin);
			set => Text.ToTextLeftJustified(value, _rec.Bin);
		}

		public Byte Cat {
			get => _rec.Cat;
			set => _rec.Cat = value;
		}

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

		public String Stk {
			get => Text.ToStringUnpadded(_rec.Stk);
			// Stk is the only setter in these models that calls Text.ToTextRightJustified; reads
			// still go through Text.ToStringUnpadded like every other text field.
			set => Text.ToTextRightJustified(value, _rec.Stk);
		}

		/// <summary>
		/// No setter; contents change only through the returned span.
		/// </summary>
		public Span<Byte> Cap => _rec.Cap;

		/// <summary>
		/// Depth, Width and Height are 32-bit here, wider than the UInt16 Width and Height of
		/// TXAC_ICR1Model and TXAC_IFD1Model.
		/// </summary>
		public UInt32 Depth {
			get => _rec.Depth;
			set => _rec.Depth = value;
		}

		public UInt32 Width {
			get => _rec.Width;
			set => _rec.Width = value;
		}

		public UInt32 Height {
			get => _rec.Height;
			set => _rec.Height = value;
		}

		public String Dcon {
			get => Text.ToStringUnpadded(_rec.Dcon);
			set => Text.ToTextLeftJustified(value, _rec.Dcon);
		}

		public String Remarks {
			get => Text.ToStringUnpadded(_rec.Remarks);
			set => Text.ToTextLeftJustified(value, _rec.Remarks);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
