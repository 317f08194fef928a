/*
 * Wraps one TXAC_SPA0 record and the record number passed in at construction. Its properties read
 * and write the private _rec, strip padding when text is read, and hand out byte fields as raw
 * spans.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_SPA0Model
	{
		private TXAC_SPA0 _rec;
		internal ref TXAC_SPA0 UnderlyingRecord => ref _rec;
		internal TXAC_SPA0Model(uint rrn, TXAC_SPA0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public Byte Per
		{
			get
			{
				return _rec.Per;
			}

			set
			{
				_rec.Per = value;
			}
		}

		public Byte Yr
		{
			get
			{
				return _rec.Yr;
			}

			set
			{
				_rec.Yr = value;
			}
		}

		public Byte Rtp
		{
			get
			{
				return _rec.Rtp;
			}

			set
			{
				_rec.Rtp = value;
			}
		}

		public Byte Typ
		{
			get
			{
				return _rec.Typ;
			}

			set
			{
				_rec.Typ = value;
			}
		}

		/// <summary>
		/// Rrn is a field inside the record, separate from RandomRecordNumber, which comes from the
		/// constructor. Setting Rrn leaves RandomRecordNumber unchanged.
		/// </summary>
		public UInt32 Rrn
		{
			get
			{
				return _rec.Rrn;
			}

			set
			{
				_rec.Rrn = value;
			}
		}

		public Byte Lno
		{
			get
			{
				return _rec.Lno;
			}

			set
			{
				_rec.Lno = value;
			}
		}

		public UInt16 Ocsn
		{
			get
			{
				return _rec.Ocsn;
			}

			set
			{
				_rec.Ocsn = value;
			}
		}

		public Span<Byte> Ina => _rec.Ina;

		public Span<Byte> Dna => _rec.Dna;

		public String Sp1
		{
			get
			{
				return _rec.Sp1.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Sp1);
			}
		}

		public UInt32 Acno
		{
			get
			{
				return _rec.Acno;
			}

			set
			{
				_rec.Acno = value;
			}
		}
	}
}
