/*
 * Wraps one record and its record number. Typ passes straight through, Des and Sp1 are converted
 * with the Text helpers, and Dg0 is handed out as a span.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDP0Model
	{
		private TXAC_CDP0 _rec;
		internal ref TXAC_CDP0 UnderlyingRecord => ref _rec;

		internal TXAC_CDP0Model(uint rrn, TXAC_CDP0 rec)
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


		public byte Typ
		{
			get { return _rec.Typ; }
			set { _rec.Typ = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}


		/// <summary>
		/// Dg0 has no setter, so its bytes are written through the returned span.
		/// </summary>
		public Span<byte> Dg0 => _rec.Dg0;

	}
}
