/*
 * Holds one TXAC_POL0 record in a private field beside the record number passed at construction,
 * and every public property reads or writes that single field. Booleans, bytes, 16- and 32-bit
 * integers and Date2 values pass through unchanged. Text members are converted through
 * ToStringUnpadded on read and through a left- or right-justifying call on write, chosen per
 * member. Byte-span members are exposed through getters only, with no conversion. Internal code
 * can take the whole record by reference through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Bool = System.Boolean;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_POL0Model
    {
		private TXAC_POL0 _rec;

		/// <summary>
		/// Returns a ref to _rec itself rather than a value, so internal code holding that ref
		/// edits the same record the properties below read and write.
		/// </summary>
		internal ref TXAC_POL0 UnderlyingRecord { get { return ref _rec; } }

		/// <summary>
		/// The constructor is internal, so only code in this assembly builds models; rrn is stored
		/// as given and can't change afterwards, because RandomRecordNumber has only a getter.
		/// </summary>
		internal TXAC_POL0Model(UInt32 rrn, TXAC_POL0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public UInt16 Item
		{
			get { return _rec.Item; } 
			set { _rec.Item = value; } 
		}

		/// <summary>
		/// Fb2_0 to Fb2_7 are eight separate Bool members of the record, each exposed on its own
		/// with a plain get and set.
		/// </summary>
		public Bool Fb2_0
		{
			get { return _rec.Fb2_0; } 
			set { _rec.Fb2_0 = value; } 
		}

		public Bool Fb2_1
		{
			get { return _rec.Fb2_1; } 
			set { _rec.Fb2_1 = value; } 
		}

		public Bool Fb2_2
		{
			get { return _rec.Fb2_2; } 
			set { _rec.Fb2_2 = value; } 
		}

		public Bool Fb2_3
		{
			get { return _rec.Fb2_3; } 
			set { _rec.Fb2_3 = value; } 
		}

		public Bool Fb2_4
		{
			get { return _rec.Fb2_4; } 
			set { _rec.Fb2_4 = value; } 
		}

		public Bool Fb2_5
		{
			get { return _rec.Fb2_5; } 
			set { _rec.Fb2_5 = value; } 
		}

		public Bool Fb2_6
		{
			get { return _rec.Fb2_6; } 
			set { _rec.Fb2_6 = value; } 
		}

		public Bool Fb2_7
		{
			get { return _rec.Fb2_7; } 
			set { _rec.Fb2_7 = value; } 
		}

		public Byte Rtp
		{
			get { return _rec.Rtp; } 
			set { _rec.Rtp = value; } 
		}

		/// <summary>
		/// Sir is written right-justified, unlike Ssr and Des, which are written left-justified.
		/// </summary>
		public String Sir
		{
			get { return _rec.Sir.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Sir); }
		}

		public String Ssr
		{
			get { return _rec.Ssr.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Ssr); }
		}

		public String Des
		{
			get { return _rec.Des.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Des); }
		}

		/// <summary>
		/// Span members such as Qor and Qrd offer no setter; the model hands back the record's span
		/// and does no conversion of its bytes.
		/// </summary>
		public Span<byte> Qor
		{
			get { return _rec.Qor; }
		}

		public Span<byte> Qrd
		{
			get { return _rec.Qrd; }
		}

		public Span<byte> Cup
		{
			get { return _rec.Cup; }
		}

		public Span<byte> Pdp
		{
			get { return _rec.Pdp; }
		}

		public String Bin
		{
			get { return _rec.Bin.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Bin); }
		}

		/// <summary>
		/// Sp1 here is a single Byte, not text, unlike the Sp4, Sp5 and Sp6 strings further down.
		/// </summary>
		public Byte Sp1
		{
			get { return _rec.Sp1; } 
			set { _rec.Sp1 = value; } 
		}

		public Span<byte> Pgc
		{
			get { return _rec.Pgc; }
		}

		public Span<byte> Box
		{
			get { return _rec.Box; }
		}

		public UInt16 Sno
		{
			get { return _rec.Sno; } 
			set { _rec.Sno = value; } 
		}

		public String Uom
		{
			get { return _rec.Uom.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Uom); }
		}

		public Span<byte> Per
		{
			get { return _rec.Per; }
		}

		public UInt16 Nob
		{
			get { return _rec.Nob; } 
			set { _rec.Nob = value; } 
		}

		public String Wono
		{
			get { return _rec.Wono.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Wono); }
		}

		public Byte Sp2
		{
			get { return _rec.Sp2; } 
			set { _rec.Sp2 = value; } 
		}

		public Span<byte> Pdp2
		{
			get { return _rec.Pdp2; }
		}

		public String Son
		{
			get { return _rec.Son.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Son); }
		}

		public Span<byte> Qid
		{
			get { return _rec.Qid; }
		}

		public Span<byte> Aca
		{
			get { return _rec.Aca; }
		}

		public String Rcr
		{
			get { return _rec.Rcr.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Rcr); }
		}

		/// <summary>
		/// Grn is right-justified on write, while its neighbours Rcr and Rar are left-justified.
		/// </summary>
		public String Grn
		{
			get { return _rec.Grn.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Grn); }
		}

		public String Rar
		{
			get { return _rec.Rar.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Rar); }
		}

		/// <summary>
		/// Date2 values are assigned and returned as they are, with no conversion in the model.
		/// </summary>
		public Date2 Pgd
		{
			get { return _rec.Pgd; } 
			set { _rec.Pgd = value; } 
		}

		public Byte Sgc
		{
			get { return _rec.Sgc; } 
			set { _rec.Sgc = value; } 
		}

		public Byte Sp3
		{
			get { return _rec.Sp3; } 
			set { _rec.Sp3 = value; } 
		}

		public Span<byte> Val
		{
			get { return _rec.Val; }
		}

		public Span<byte> Dis
		{
			get { return _rec.Dis; }
		}

		public Span<byte> Tai
		{
			get { return _rec.Tai; }
		}

		/// <summary>
		/// Fb1_0 to Fb1_7 form a second group of eight Bool members, handled exactly like the Fb2
		/// group above.
		/// </summary>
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

		public Bool Fb1_5
		{
			get { return _rec.Fb1_5; } 
			set { _rec.Fb1_5 = value; } 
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

		public String Sp4
		{
			get { return _rec.Sp4.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp4); }
		}

		/// <summary>
		/// Only four members, Fb3_0 to Fb3_3, make up this third Bool group.
		/// </summary>
		public Bool Fb3_0
		{
			get { return _rec.Fb3_0; } 
			set { _rec.Fb3_0 = value; } 
		}

		public Bool Fb3_1
		{
			get { return _rec.Fb3_1; } 
			set { _rec.Fb3_1 = value; } 
		}

		public Bool Fb3_2
		{
			get { return _rec.Fb3_2; } 
			set { _rec.Fb3_2 = value; } 
		}

		public Bool Fb3_3
		{
			get { return _rec.Fb3_3; } 
			set { _rec.Fb3_3 = value; } 
		}

		public Byte Gloc
		{
			get { return _rec.Gloc; } 
			set { _rec.Gloc = value; } 
		}

		public Date2 Rdate
		{
			get { return _rec.Rdate; } 
			set { _rec.Rdate = value; } 
		}

		public Date2 Due
		{
			get { return _rec.Due; } 
			set { _rec.Due = value; } 
		}

		/// <summary>
		/// Dnn, Job, Pgn and Doc are all written with ToTextRightJustified; Sp5 and Detno after
		/// them go back to left-justified.
		/// </summary>
		public String Dnn
		{
			get { return _rec.Dnn.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Dnn); }
		}

		public String Job
		{
			get { return _rec.Job.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Job); }
		}

		public String Pgn
		{
			get { return _rec.Pgn.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Pgn); }
		}

		public String Doc
		{
			get { return _rec.Doc.ToStringUnpadded(); }
			set { value.ToTextRightJustified(_rec.Doc); }
		}

		public String Sp5
		{
			get { return _rec.Sp5.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp5); }
		}

		public Byte Opno
		{
			get { return _rec.Opno; } 
			set { _rec.Opno = value; } 
		}

		public Byte Floc
		{
			get { return _rec.Floc; } 
			set { _rec.Floc = value; } 
		}

		public String Detno
		{
			get { return _rec.Detno.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Detno); }
		}

		/// <summary>
		/// Iid and Uid are plain UInt32 pass-throughs, with no range check in the model.
		/// </summary>
		public UInt32 Iid
		{
			get { return _rec.Iid; } 
			set { _rec.Iid = value; } 
		}

		public UInt32 Uid
		{
			get { return _rec.Uid; } 
			set { _rec.Uid = value; } 
		}

		/// <summary>
		/// Xrt and Uplift have getters only, so the model offers no way to replace either span.
		/// </summary>
		public Span<byte> Xrt
		{
			get { return _rec.Xrt; }
		}

		public Span<byte> Uplift
		{
			get { return _rec.Uplift; }
		}

		/// <summary>
		/// Sp6 is the last member and, like every other text member, reads back through
		/// ToStringUnpadded.
		/// </summary>
		public String Sp6
		{
			get { return _rec.Sp6.ToStringUnpadded(); }
			set { value.ToTextLeftJustified(_rec.Sp6); }
		}

	}
}
