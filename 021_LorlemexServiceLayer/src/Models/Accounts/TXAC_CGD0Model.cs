/*
 * Wraps one record and its record number. Des and Sp1 are converted through the Text helpers, and
 * Sty, Sly, Sm25, Cty, Cly and Cm25 are handed out as spans over the record's bytes.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CGD0Model
	{
		private TXAC_CGD0 _rec;
		internal ref TXAC_CGD0 UnderlyingRecord => ref _rec;

		internal TXAC_CGD0Model(uint rrn, TXAC_CGD0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public String Des
		{
			get { return Text.ToStringUnpadded(_rec.Des); }
			set { Text.ToTextLeftJustified(value, _rec.Des); }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}


		/// <summary>
		/// None of the span properties has a setter, so their bytes are edited through the returned
		/// spans.
		/// </summary>
		public Span<byte> Sty => _rec.Sty;


		public Span<byte> Sly => _rec.Sly;


		public Span<byte> Sm25 => _rec.Sm25;


		public Span<byte> Cty => _rec.Cty;


		public Span<byte> Cly => _rec.Cly;


		public Span<byte> Cm25 => _rec.Cm25;

	}
}
