/*
 * Wraps a TXAC_PMX0 record kept in a private field, together with the record number passed at
 * construction, and passes each property straight through to that field. Numeric and Date2 members
 * are read and written unchanged. Text members are read through ToStringUnpadded and written
 * through a justifying call. Byte spans are exposed with getters only.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PMX0Model
    {
		private TXAC_PMX0 _rec;

		/// <summary>
		/// Returns a ref to the field itself, so internal callers holding it work on the same
		/// record the properties use.
		/// </summary>
		internal ref TXAC_PMX0 UnderlyingRecord { get { return ref _rec; } }

		internal TXAC_PMX0Model(UInt32 rrn, TXAC_PMX0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public UInt32 Cpg
		{
			get { return _rec.Cpg; } 
			set { _rec.Cpg = value; } 
		}

		public String Ref
		{
			get { return _rec.Ref.ToStringUnpadded(); }
			// Ref is written right-justified, while Opid and Sp1 below are written left-justified;
			// every getter reads back through ToStringUnpadded either way.
			set { value.ToTextRightJustified(_rec.Ref); }
		}

		public Date2 Dat
		{
			get { return _rec.Dat; } 
			set { _rec.Dat = value; } 
		}

		public String Opid
		{
			get { return _rec.Opid.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Opid); }
		}

		/// <summary>
		/// The span members have no setter, and the model does no conversion of their bytes.
		/// </summary>
		public Span<byte> Prc
		{
			get { return _rec.Prc; }
		}

		public Span<byte> Cprc
		{
			get { return _rec.Cprc; }
		}

		public Span<byte> Qty1
		{
			get { return _rec.Qty1; }
		}

		public Span<byte> Prc2
		{
			get { return _rec.Prc2; }
		}

		public Span<byte> Qty2
		{
			get { return _rec.Qty2; }
		}

		public Span<byte> Prc3
		{
			get { return _rec.Prc3; }
		}

		public Span<byte> Qty3
		{
			get { return _rec.Qty3; }
		}

		public Span<byte> Prc4
		{
			get { return _rec.Prc4; }
		}

		public Span<byte> Qty4
		{
			get { return _rec.Qty4; }
		}

		public Span<byte> Prc5
		{
			get { return _rec.Prc5; }
		}

		public String Sp1
		{
			get { return _rec.Sp1.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp1); }
		}
	}
}
