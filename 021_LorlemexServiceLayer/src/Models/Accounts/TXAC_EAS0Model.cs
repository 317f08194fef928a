/*
 * Wraps one TXAC_EAS0 record and its record number. Reference, Xfilename, Description, Filename
 * and Sp1 are read and written as strings through the shared text helpers, while Type, Ttype and
 * Flag1_0 copy straight to and from _rec. Internal code can reach the same record through
 * UnderlyingRecord.
 */
using System;
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_EAS0Model
	{
		private TXAC_EAS0 _rec;
		internal ref TXAC_EAS0 UnderlyingRecord => ref _rec;

		internal TXAC_EAS0Model(uint rrn, TXAC_EAS0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public byte Type
		{
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public string Reference
		{
			get => _rec.Reference.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Reference);
		}

		/// <summary>
		/// Xfilename and Filename are separate record fields, so setting one leaves the other as it
		/// was.
		/// </summary>
		public string Xfilename
		{
			get => _rec.Xfilename.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Xfilename);
		}

		public string Description
		{
			get => _rec.Description.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Description);
		}

		public ushort Ttype
		{
			get => _rec.Ttype;
			set => _rec.Ttype = value;
		}

		public bool Flag1_0
		{
			get => _rec.Flag1_0;
			set => _rec.Flag1_0 = value;
		}

		public string Filename
		{
			get => _rec.Filename.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Filename);
		}

		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
	}
}
