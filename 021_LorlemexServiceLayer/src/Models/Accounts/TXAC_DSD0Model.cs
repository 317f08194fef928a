/*
 * Wraps one TXAC_DSD0 record and its record number. Des and Sp1 are read and written as strings
 * through the shared text helpers, while two groups of boolean flags and the Evar and Svar numbers
 * copy straight to and from the private _rec field. UnderlyingRecord also returns that field by
 * reference.
 */
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DSD0Model
	{
		private TXAC_DSD0 _rec;
		internal ref TXAC_DSD0 UnderlyingRecord => ref _rec;

		internal TXAC_DSD0Model(uint rrn, TXAC_DSD0 rec)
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

		/// <summary>
		/// Flg_0 to Flg_7 and Fb2_0 to Fb2_5 each forward to the record member of the same name;
		/// setting one does not touch any other flag here.
		/// </summary>
		public bool Flg_0
		{
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}

		public bool Flg_1
		{
			get => _rec.Flg_1;
			set => _rec.Flg_1 = value;
		}

		public bool Flg_2
		{
			get => _rec.Flg_2;
			set => _rec.Flg_2 = value;
		}

		public bool Flg_3
		{
			get => _rec.Flg_3;
			set => _rec.Flg_3 = value;
		}

		public bool Flg_4
		{
			get => _rec.Flg_4;
			set => _rec.Flg_4 = value;
		}

		public bool Flg_5
		{
			get => _rec.Flg_5;
			set => _rec.Flg_5 = value;
		}

		public bool Flg_6
		{
			get => _rec.Flg_6;
			set => _rec.Flg_6 = value;
		}

		public bool Flg_7
		{
			get => _rec.Flg_7;
			set => _rec.Flg_7 = value;
		}

		/// <summary>
		/// Evar and Svar are unsigned and are stored and returned with no conversion.
		/// </summary>
		public uint Evar
		{
			get => _rec.Evar;
			set => _rec.Evar = value;
		}

		public bool Fb2_0
		{
			get => _rec.Fb2_0;
			set => _rec.Fb2_0 = value;
		}

		public bool Fb2_1
		{
			get => _rec.Fb2_1;
			set => _rec.Fb2_1 = value;
		}

		public bool Fb2_2
		{
			get => _rec.Fb2_2;
			set => _rec.Fb2_2 = value;
		}

		public bool Fb2_3
		{
			get => _rec.Fb2_3;
			set => _rec.Fb2_3 = value;
		}

		public bool Fb2_4
		{
			get => _rec.Fb2_4;
			set => _rec.Fb2_4 = value;
		}

		public bool Fb2_5
		{
			get => _rec.Fb2_5;
			set => _rec.Fb2_5 = value;
		}

		public uint Svar
		{
			get => _rec.Svar;
			set => _rec.Svar = value;
		}

		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
	}
}
