/*
 * Wraps one record and its record number. Type is read and written directly, while Des and Sp1 are
 * converted to and from strings by the Text helpers.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDP4Model
	{
		private TXAC_CDP4 _rec;
		/// <summary>
		/// Internal callers reach the held record itself through this reference.
		/// </summary>
		internal ref TXAC_CDP4 UnderlyingRecord => ref _rec;

		internal TXAC_CDP4Model(uint rrn, TXAC_CDP4 rec)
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


		public byte Type
		{
			get { return _rec.Type; }
			set { _rec.Type = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
