/*
 * Wraps one record and its record number, mapping each field onto a property. Text fields are
 * converted through the Text helpers, and byte, number and Date2 fields pass straight through. The
 * 48 Sty, Sly, Cty and Cly members are handed out as spans with no setter.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDA0Model
	{
		private TXAC_CDA0 _rec;
		/// <summary>
		/// Gives internal callers a reference to the held record itself. Assigning through it
		/// replaces the record that every property below reads, while RandomRecordNumber keeps the
		/// value the constructor set.
		/// </summary>
		internal ref TXAC_CDA0 UnderlyingRecord => ref _rec;

		/// <summary>
		/// The record number and the record are taken only here, and nothing in the model checks
		/// either value.
		/// </summary>
		internal TXAC_CDA0Model(uint rrn, TXAC_CDA0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public String Lno
		{
			get { return Text.ToStringUnpadded(_rec.Lno); }
			// The setter assigns no result, so any change to Lno has to happen inside the helper,
			// through the field it is given.
			set { Text.ToTextLeftJustified(value, _rec.Lno); }
		}


		public String Cno
		{
			get { return Text.ToStringUnpadded(_rec.Cno); }
			set { Text.ToTextLeftJustified(value, _rec.Cno); }
		}


		public byte Grp
		{
			get { return _rec.Grp; }
			set { _rec.Grp = value; }
		}

		public byte Ord
		{
			get { return _rec.Ord; }
			set { _rec.Ord = value; }
		}


		public Date2 Ldt
		{
			get { return _rec.Ldt; }
			set { _rec.Ldt = value; }
		}


		/// <summary>
		/// Each span property views the record's bytes for that member. Callers change the contents
		/// through the span, since there is no setter, and the span's length comes from the
		/// record's member rather than from this model.
		/// </summary>
		public Span<byte> Sty1 => _rec.Sty1;


		public Span<byte> Sty2 => _rec.Sty2;


		public Span<byte> Sty3 => _rec.Sty3;


		public Span<byte> Sty4 => _rec.Sty4;


		public Span<byte> Sty5 => _rec.Sty5;


		public Span<byte> Sty6 => _rec.Sty6;


		public Span<byte> Sty7 => _rec.Sty7;


		public Span<byte> Sty8 => _rec.Sty8;


		public Span<byte> Sty9 => _rec.Sty9;


		public Span<byte> Sty10 => _rec.Sty10;


		public Span<byte> Sty11 => _rec.Sty11;


		public Span<byte> Sty12 => _rec.Sty12;


		public Span<byte> Sly1 => _rec.Sly1;


		public Span<byte> Sly2 => _rec.Sly2;


		public Span<byte> Sly3 => _rec.Sly3;


		public Span<byte> Sly4 => _rec.Sly4;


		public Span<byte> Sly5 => _rec.Sly5;


		public Span<byte> Sly6 => _rec.Sly6;


		public Span<byte> Sly7 => _rec.Sly7;


		public Span<byte> Sly8 => _rec.Sly8;


		public Span<byte> Sly9 => _rec.Sly9;


		public Span<byte> Sly10 => _rec.Sly10;


		public Span<byte> Sly11 => _rec.Sly11;


		public Span<byte> Sly12 => _rec.Sly12;


		public Span<byte> Cty1 => _rec.Cty1;


		public Span<byte> Cty2 => _rec.Cty2;


		public Span<byte> Cty3 => _rec.Cty3;


		public Span<byte> Cty4 => _rec.Cty4;


		public Span<byte> Cty5 => _rec.Cty5;


		public Span<byte> Cty6 => _rec.Cty6;


		public Span<byte> Cty7 => _rec.Cty7;


		public Span<byte> Cty8 => _rec.Cty8;


		public Span<byte> Cty9 => _rec.Cty9;


		public Span<byte> Cty10 => _rec.Cty10;


		public Span<byte> Cty11 => _rec.Cty11;


		public Span<byte> Cty12 => _rec.Cty12;


		public Span<byte> Cly1 => _rec.Cly1;


		public Span<byte> Cly2 => _rec.Cly2;


		public Span<byte> Cly3 => _rec.Cly3;


		public Span<byte> Cly4 => _rec.Cly4;


		public Span<byte> Cly5 => _rec.Cly5;


		public Span<byte> Cly6 => _rec.Cly6;


		public Span<byte> Cly7 => _rec.Cly7;


		public Span<byte> Cly8 => _rec.Cly8;


		public Span<byte> Cly9 => _rec.Cly9;


		public Span<byte> Cly10 => _rec.Cly10;


		public Span<byte> Cly11 => _rec.Cly11;


		public Span<byte> Cly12 => _rec.Cly12;


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}


		public uint Cusno
		{
			get { return _rec.Cusno; }
			set { _rec.Cusno = value; }
		}

		public byte Sln
		{
			get { return _rec.Sln; }
			set { _rec.Sln = value; }
		}

		public ushort Cus
		{
			get { return _rec.Cus; }
			set { _rec.Cus = value; }
		}

	}
}
