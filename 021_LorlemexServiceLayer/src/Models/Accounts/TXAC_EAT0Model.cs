/*
 * Wraps one TXAC_EAT0 record and its record number. Des, Sp1 and Sp2 are read and written as
 * strings through the shared text helpers, while Rbsl, Rbcg and the Flag1 group copy straight to
 * and from the private _rec field, which UnderlyingRecord also exposes by reference.
 */
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_EAT0Model
	{
		private TXAC_EAT0 _rec;
		internal ref TXAC_EAT0 UnderlyingRecord => ref _rec;

		internal TXAC_EAT0Model(uint rrn, TXAC_EAT0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Des
		{
			get => _rec.Des.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Des);
		}

		public byte Rbsl
		{
			get => _rec.Rbsl;
			set => _rec.Rbsl = value;
		}

		public byte Rbcg
		{
			get => _rec.Rbcg;
			set => _rec.Rbcg = value;
		}

		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}

		public bool Flag1_0
		{
			get => _rec.Flag1_0;
			set => _rec.Flag1_0 = value;
		}

		public bool Flag1_1
		{
			get => _rec.Flag1_1;
			set => _rec.Flag1_1 = value;
		}

		public bool Flag1_2
		{
			get => _rec.Flag1_2;
			set => _rec.Flag1_2 = value;
		}

		public bool Flag1_3
		{
			get => _rec.Flag1_3;
			set => _rec.Flag1_3 = value;
		}

		public bool Flag1_4
		{
			get => _rec.Flag1_4;
			set => _rec.Flag1_4 = value;
		}

		/// <summary>
		/// Sp2 is a field separate from Sp1, and each has its own conversion into and out of the
		/// record.
		/// </summary>
		public string Sp2
		{
			get => _rec.Sp2.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp2);
		}
	}
}
