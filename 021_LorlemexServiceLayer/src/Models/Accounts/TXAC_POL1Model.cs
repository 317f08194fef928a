/*
 * Wraps a TXAC_POL1 record and the record number given at construction, passing each property
 * straight through to the private field. It exposes a short set of members: several Bool flags, a
 * byte, two byte spans, a UInt32 and four text members. Of the text members, only Ion is written
 * right-justified.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Bool = System.Boolean;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_POL1Model
    {
		private TXAC_POL1 _rec;

		/// <summary>
		/// A ref to the field itself, so internal callers can change the record the properties use.
		/// </summary>
		internal ref TXAC_POL1 UnderlyingRecord { get { return ref _rec; } }

		internal TXAC_POL1Model(UInt32 rrn, TXAC_POL1 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public String Sp1
		{
			get { return _rec.Sp1.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp1); }
		}

		/// <summary>
		/// Only Fb2_0 and Fb2_6 are exposed from the Fb2 flags, and only Fb1_0 to Fb1_4, Fb1_6 and
		/// Fb1_7 from the Fb1 flags below.
		/// </summary>
		public Bool Fb2_0
		{
			get { return _rec.Fb2_0; } 
			set { _rec.Fb2_0 = value; } 
		}

		public Bool Fb2_6
		{
			get { return _rec.Fb2_6; } 
			set { _rec.Fb2_6 = value; } 
		}

		public Byte Rtp
		{
			get { return _rec.Rtp; } 
			set { _rec.Rtp = value; } 
		}

		/// <summary>
		/// Ita and Dta have no setter and are returned without conversion.
		/// </summary>
		public Span<byte> Ita
		{
			get { return _rec.Ita; }
		}

		public Span<byte> Dta
		{
			get { return _rec.Dta; }
		}

		public Bool Fb1_0
		{
			get { return _rec.Fb1_0; } 
			set { _rec.Fb1_0 = value; } 
		}

		public Bool Fb1_1
		{
			get { return _rec.Fb1_1; } 
			set { _rec.Fb1_1 = value; } 
		}

		public Bool Fb1_2
		{
			get { return _rec.Fb1_2; } 
			set { _rec.Fb1_2 = value; } 
		}

		public Bool Fb1_3
		{
			get { return _rec.Fb1_3; } 
			set { _rec.Fb1_3 = value; } 
		}

		public Bool Fb1_4
		{
			get { return _rec.Fb1_4; } 
			set { _rec.Fb1_4 = value; } 
		}

		public Bool Fb1_6
		{
			get { return _rec.Fb1_6; } 
			set { _rec.Fb1_6 = value; } 
		}

		public Bool Fb1_7
		{
			get { return _rec.Fb1_7; } 
			set { _rec.Fb1_7 = value; } 
		}

		public UInt32 Ptr
		{
			get { return _rec.Ptr; } 
			set { _rec.Ptr = value; } 
		}

		public String Sp2
		{
			get { return _rec.Sp2.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp2); }
		}

		public String Ion
		{
			get { return _rec.Ion.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Ion); }
		}

		public String Sp3
		{
			get { return _rec.Sp3.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp3); }
		}

	}
}
