/*
 * Maps one record's fields onto properties alongside its record number. Paired fields such as Ref1
 * and Ref2, Typ1 and Typ2, and Uid1 and Uid2 get separate properties, and the nested u.sup members
 * are flattened into U_sup_Iref and U_sup_Conno.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CLK0Model
	{
		private TXAC_CLK0 _rec;
		internal ref TXAC_CLK0 UnderlyingRecord => ref _rec;

		internal TXAC_CLK0Model(uint rrn, TXAC_CLK0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public String Ref1
		{
			get { return Text.ToStringUnpadded(_rec.Ref1); }
			set { Text.ToTextLeftJustified(value, _rec.Ref1); }
		}


		public String Ref2
		{
			get { return Text.ToStringUnpadded(_rec.Ref2); }
			set { Text.ToTextLeftJustified(value, _rec.Ref2); }
		}


		public byte Typ1
		{
			get { return _rec.Typ1; }
			set { _rec.Typ1 = value; }
		}

		public byte Typ2
		{
			get { return _rec.Typ2; }
			set { _rec.Typ2 = value; }
		}


		/// <summary>
		/// Reads and writes go through the u.sup path on the held record, and no property checks
		/// Typ1 or Typ2 before touching it.
		/// </summary>
		public String U_sup_Iref
		{
			get { return Text.ToStringUnpadded(_rec.u.sup.Iref); }
			set { Text.ToTextLeftJustified(value, _rec.u.sup.Iref); }
		}

		public ushort U_sup_Conno
		{
			get { return _rec.u.sup.Conno; }
			set { _rec.u.sup.Conno = value; }
		}

		/// <summary>
		/// Uid1 and Uid2 are set independently, and the model does not link them.
		/// </summary>
		public uint Uid1
		{
			get { return _rec.Uid1; }
			set { _rec.Uid1 = value; }
		}

		public uint Uid2
		{
			get { return _rec.Uid2; }
			set { _rec.Uid2 = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

	}
}
