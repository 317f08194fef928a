/*
 * Wraps one record and its record number. Des and Sp1 are exposed as strings through the Text
 * helpers, and Fdes as a span over the record's bytes.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDG0Model
	{
		private TXAC_CDG0 _rec;
		internal ref TXAC_CDG0 UnderlyingRecord => ref _rec;

		internal TXAC_CDG0Model(uint rrn, TXAC_CDG0 rec)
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


		/// <summary>
		/// Fdes has no setter, so its bytes are edited through the span.
		/// </summary>
		public Span<byte> Fdes => _rec.Fdes;


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
