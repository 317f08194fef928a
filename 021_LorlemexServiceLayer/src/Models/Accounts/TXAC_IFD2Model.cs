/*
 * Wraps one TXAC_IFD2 record and its record number, exposing its byte fields directly and its
 * Label and Sp1 text fields through the Text string helpers.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_IFD2Model
	{

		private TXAC_IFD2 _rec;

		internal ref TXAC_IFD2 UnderlyingRecord => ref _rec;

		internal TXAC_IFD2Model(uint rrn, TXAC_IFD2 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Type {
			get => _rec.Type;
			set => _rec.Type = value;
		}

		public Byte Etype {
			get => _rec.Etype;
			set => _rec.Etype = value;
		}

		/// <summary>
		/// Site is a single byte here, so a value above 255 cannot be assigned without an explicit
		/// cast.
		/// </summary>
		public Byte Site {
			get => _rec.Site;
			set => _rec.Site = value;
		}

		public String Label {
			get => Text.ToStringUnpadded(_rec.Label);
			set => Text.ToTextLeftJustified(value, _rec.Label);
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
