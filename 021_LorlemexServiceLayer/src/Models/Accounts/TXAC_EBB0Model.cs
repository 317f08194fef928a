/*
 * Wraps one TXAC_EBB0 record and its record number. Name, Dsc and Sp1 are read and written as
 * strings through the shared text helpers, while the sizes, flag, Site, Lang, Sln and Uid copy
 * straight to and from _rec. Internal code can change the same record in place through
 * UnderlyingRecord.
 */
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_EBB0Model
	{
		private TXAC_EBB0 _rec;
		internal ref TXAC_EBB0 UnderlyingRecord => ref _rec;

		internal TXAC_EBB0Model(uint rrn, TXAC_EBB0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Name
		{
			get => _rec.Name.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Name);
		}

		public string Dsc
		{
			get => _rec.Dsc.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Dsc);
		}

		/// <summary>
		/// Width and Height are ushort, so they take values from 0 to 65535, which are stored
		/// exactly as given.
		/// </summary>
		public ushort Width
		{
			get => _rec.Width;
			set => _rec.Width = value;
		}

		public ushort Height
		{
			get => _rec.Height;
			set => _rec.Height = value;
		}

		public bool Flg1_0
		{
			get => _rec.Flg1_0;
			set => _rec.Flg1_0 = value;
		}

		public byte Site
		{
			get => _rec.Site;
			set => _rec.Site = value;
		}

		public ushort Lang
		{
			get => _rec.Lang;
			set => _rec.Lang = value;
		}

		public byte Sln
		{
			get => _rec.Sln;
			set => _rec.Sln = value;
		}

		public uint Uid
		{
			get => _rec.Uid;
			set => _rec.Uid = value;
		}

		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
	}
}
