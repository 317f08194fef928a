/*
 * Maps one record's fields onto properties alongside its record number. Code, Applies, Level,
 * Defer and Alevel are bytes, Ctype and Cgroup are ushort values, and Des, Evt_notes and Sp1 are
 * strings converted by the Text helpers.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CET0Model
	{
		private TXAC_CET0 _rec;
		internal ref TXAC_CET0 UnderlyingRecord => ref _rec;

		/// <summary>
		/// The record number is fixed here and cannot change later, even if the record is replaced
		/// through UnderlyingRecord.
		/// </summary>
		internal TXAC_CET0Model(uint rrn, TXAC_CET0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public byte Code
		{
			get { return _rec.Code; }
			set { _rec.Code = value; }
		}


		public String Des
		{
			get { return Text.ToStringUnpadded(_rec.Des); }
			set { Text.ToTextLeftJustified(value, _rec.Des); }
		}


		public String Evt_notes
		{
			get { return Text.ToStringUnpadded(_rec.Evt_notes); }
			// As with the other text setters, nothing is assigned from the helper, so the field
			// changes only inside it.
			set { Text.ToTextLeftJustified(value, _rec.Evt_notes); }
		}


		public byte Applies
		{
			get { return _rec.Applies; }
			set { _rec.Applies = value; }
		}

		public byte Level
		{
			get { return _rec.Level; }
			set { _rec.Level = value; }
		}

		public byte Defer
		{
			get { return _rec.Defer; }
			set { _rec.Defer = value; }
		}

		public ushort Ctype
		{
			get { return _rec.Ctype; }
			set { _rec.Ctype = value; }
		}

		public ushort Cgroup
		{
			get { return _rec.Cgroup; }
			set { _rec.Cgroup = value; }
		}

		public byte Alevel
		{
			get { return _rec.Alevel; }
			set { _rec.Alevel = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
