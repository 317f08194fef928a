/*
 * Holds one TXAC_NTS0 record and its record number; Ntskey reads and writes through the
 * padded-text helpers, while Text only hands out the record's byte span.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts {
	public class TXAC_NTS0Model {
		private TXAC_NTS0 _rec;
		internal ref TXAC_NTS0 UnderlyingRecord => ref _rec;
		internal TXAC_NTS0Model(uint rrn, TXAC_NTS0 rec) {
			_rec=rec;
			RandomRecordNumber=rrn;
		}
		public uint RandomRecordNumber { get; }
		public string Ntskey { get => _rec.Ntskey.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ntskey); }

		public Span<byte> Text { get => _rec.Text; }

	}
}
