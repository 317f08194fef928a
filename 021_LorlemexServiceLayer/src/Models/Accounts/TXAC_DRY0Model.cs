/*
 * Wraps one TXAC_DRY0 record and its record number. Cmmnt, Sp1 and Opid are read and written as
 * strings through the shared text helpers, while the date, time and numeric members copy straight
 * to and from _rec. Internal code can edit the same record through UnderlyingRecord.
 */
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DRY0Model
	{
		private TXAC_DRY0 _rec;
		internal ref TXAC_DRY0 UnderlyingRecord => ref _rec;

		internal TXAC_DRY0Model(uint rrn, TXAC_DRY0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Cmmnt
		{
			get => _rec.Cmmnt.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Cmmnt);
		}

		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}

		public string Opid
		{
			get => _rec.Opid.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Opid);
		}

		/// <summary>
		/// Lad and Lat hold the date and time as separate Date2 and Time members, so one setter
		/// call changes only one of them.
		/// </summary>
		public DK.Datatypes.Date2 Lad
		{
			get => _rec.Lad;
			set => _rec.Lad = value;
		}

		public DK.Datatypes.Time Lat
		{
			get => _rec.Lat;
			set => _rec.Lat = value;
		}

		public DK.Datatypes.Date2 Dat
		{
			get => _rec.Dat;
			set => _rec.Dat = value;
		}

		public byte Sln
		{
			get => _rec.Sln;
			set => _rec.Sln = value;
		}

		public ushort Cac
		{
			get => _rec.Cac;
			set => _rec.Cac = value;
		}

		public uint Ptn
		{
			get => _rec.Ptn;
			set => _rec.Ptn = value;
		}

		public uint Ptp
		{
			get => _rec.Ptp;
			set => _rec.Ptp = value;
		}
	}
}
