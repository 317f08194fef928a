/*
 * Wraps one TXAC_DRI0 record and its record number. Delno, Ordno and Sp1 are shown as strings
 * through ToStringUnpadded and ToTextLeftJustified, and Iid as a plain value, all reading and
 * writing the private _rec field that UnderlyingRecord also returns by reference.
 */
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DRI0Model
	{
		private TXAC_DRI0 _rec;
		internal ref TXAC_DRI0 UnderlyingRecord => ref _rec;

		internal TXAC_DRI0Model(uint rrn, TXAC_DRI0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public uint RandomRecordNumber { get; }

		public string Delno
		{
			get => _rec.Delno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Delno);
		}

		public string Ordno
		{
			get => _rec.Ordno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Ordno);
		}

		public uint Iid
		{
			get => _rec.Iid;
			set => _rec.Iid = value;
		}

		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
	}
}
