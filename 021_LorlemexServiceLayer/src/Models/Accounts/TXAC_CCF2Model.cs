/*
 * Wraps one record and its record number in typed properties. Number fields are read and written
 * directly. String fields go through the Text helpers, which trim padding on read and left-justify
 * into the field on write.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CCF2Model
	{
		private TXAC_CCF2 _rec;
		/// <summary>
		/// Returns a reference to the held record, so internal code can edit it in place or replace
		/// it.
		/// </summary>
		internal ref TXAC_CCF2 UnderlyingRecord => ref _rec;

		internal TXAC_CCF2Model(uint rrn, TXAC_CCF2 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public String Cld
		{
			get { return Text.ToStringUnpadded(_rec.Cld); }
			set { Text.ToTextLeftJustified(value, _rec.Cld); }
		}


		public byte Rct
		{
			get { return _rec.Rct; }
			set { _rec.Rct = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}


		public uint Ptr4
		{
			get { return _rec.Ptr4; }
			set { _rec.Ptr4 = value; }
		}


		public String Sp2
		{
			get { return Text.ToStringUnpadded(_rec.Sp2); }
			set { Text.ToTextLeftJustified(value, _rec.Sp2); }
		}

	}
}
