/*
 * Holds one TXAC_OSD0 record in _rec with the number it was created under, and exposes its fields
 * as properties that all read and write _rec. Strings pass through ToStringUnpadded and
 * ToTextLeftJustified. The bools and the byte Sp2 are copied directly. The Rate, Marg, Sales and
 * Cos byte spans have no setters.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts {
	public class TXAC_OSD0Model {
		private TXAC_OSD0 _rec;
		/// <summary>
		/// Gives internal code a reference to _rec itself, so edits made through it are seen by
		/// every property.
		/// </summary>
		internal ref TXAC_OSD0 UnderlyingRecord => ref _rec;
		internal TXAC_OSD0Model(uint rrn, TXAC_OSD0 rec) {
			_rec=rec;
			RandomRecordNumber=rrn;
		}
		public uint RandomRecordNumber { get; }
		public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }

		public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }

		public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0=value; }

		public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1=value; }

		public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2=value; }

		public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3=value; }

		public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4=value; }

		public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5=value; }

		public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6=value; }

		/// <summary>
		/// Rate1 to Rate5 and Marg1 to Marg4 are get-only; there are five rates but four margins.
		/// </summary>
		public Span<byte> Rate1 { get => _rec.Rate1; }

		public Span<byte> Marg1 { get => _rec.Marg1; }

		public Span<byte> Rate2 { get => _rec.Rate2; }

		public Span<byte> Marg2 { get => _rec.Marg2; }

		public Span<byte> Rate3 { get => _rec.Rate3; }

		public Span<byte> Marg3 { get => _rec.Marg3; }

		public Span<byte> Rate4 { get => _rec.Rate4; }

		public Span<byte> Marg4 { get => _rec.Marg4; }

		public Span<byte> Rate5 { get => _rec.Rate5; }

		public byte Sp2 { get => _rec.Sp2; set => _rec.Sp2=value; }

		public Span<byte> Sales { get => _rec.Sales; }

		public Span<byte> Cos { get => _rec.Cos; }

		public string Userid { get => _rec.Userid.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Userid); }

		public string Sp3 { get => _rec.Sp3.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp3); }

	}
}
