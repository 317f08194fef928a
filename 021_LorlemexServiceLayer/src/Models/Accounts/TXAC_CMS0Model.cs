/*
 * Maps one record's fields onto properties alongside its record number. Site, Parent and Uid are
 * exposed as numbers, Ref, Opc, Opa and Sp1 as strings through the Text helpers, Datec and Datea
 * as Clock values, and Flgb1_0 as a bool.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CMS0Model
	{
		private TXAC_CMS0 _rec;
		/// <summary>
		/// Gives internal callers the held record itself, so an edit made there is seen by every
		/// property.
		/// </summary>
		internal ref TXAC_CMS0 UnderlyingRecord => ref _rec;

		internal TXAC_CMS0Model(uint rrn, TXAC_CMS0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public byte Site
		{
			get { return _rec.Site; }
			set { _rec.Site = value; }
		}


		public String Ref
		{
			get { return Text.ToStringUnpadded(_rec.Ref); }
			set { Text.ToTextLeftJustified(value, _rec.Ref); }
		}


		public String Opc
		{
			get { return Text.ToStringUnpadded(_rec.Opc); }
			set { Text.ToTextLeftJustified(value, _rec.Opc); }
		}


		public String Opa
		{
			get { return Text.ToStringUnpadded(_rec.Opa); }
			set { Text.ToTextLeftJustified(value, _rec.Opa); }
		}


		public Clock Datec
		{
			get { return _rec.Datec; }
			set { _rec.Datec = value; }
		}


		public Clock Datea
		{
			get { return _rec.Datea; }
			set { _rec.Datea = value; }
		}

		/// <summary>
		/// Parent and Uid are both plain uint values, and nothing here checks Parent against Uid or
		/// any other record.
		/// </summary>
		public uint Parent
		{
			get { return _rec.Parent; }
			set { _rec.Parent = value; }
		}

		public uint Uid
		{
			get { return _rec.Uid; }
			set { _rec.Uid = value; }
		}


		public bool Flgb1_0
		{
			get { return _rec.Flgb1_0; }
			set { _rec.Flgb1_0 = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
