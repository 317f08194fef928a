/*
 * Holds one TXAC_PDG0 record and its record number; Des and Sp1 convert through the padded-text
 * helpers, and Fdes gives only a byte span.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts {
	public class TXAC_PDG0Model {
		private TXAC_PDG0 _rec;
		internal ref TXAC_PDG0 UnderlyingRecord => ref _rec;
		internal TXAC_PDG0Model(uint rrn, TXAC_PDG0 rec) {
			_rec=rec;
			RandomRecordNumber=rrn;
		}
		public uint RandomRecordNumber { get; }
		public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }

		/// <summary>
		/// Fdes has no setter, unlike Des, so it can't be reassigned through the model.
		/// </summary>
		public Span<byte> Fdes { get => _rec.Fdes; }

		public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }

	}
}
