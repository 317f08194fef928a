/*
 * Wraps one record and its record number. Cdg and Pdg pass straight through as ushort values, Sp1
 * goes through the Text helpers, and Dg is handed out as a span.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDP5Model
	{
		private TXAC_CDP5 _rec;
		internal ref TXAC_CDP5 UnderlyingRecord => ref _rec;

		internal TXAC_CDP5Model(uint rrn, TXAC_CDP5 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public ushort Cdg
		{
			get { return _rec.Cdg; }
			set { _rec.Cdg = value; }
		}

		public ushort Pdg
		{
			get { return _rec.Pdg; }
			set { _rec.Pdg = value; }
		}


		/// <summary>
		/// Dg has no setter, so its bytes change through the span.
		/// </summary>
		public Span<byte> Dg => _rec.Dg;


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
