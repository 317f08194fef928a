/*
 * Wraps one TXAC_SOM0 record, along with the record number passed in at construction, and presents
 * each record field as a typed property. Every property reads from and writes to the single
 * private field _rec. Text fields are converted both ways: reads strip padding with
 * ToStringUnpadded, and writes lay the value into the record's buffer. Numeric, bool, Date2, Time
 * and Clock fields pass through unchanged, and byte fields are handed out as spans with no
 * conversion. Code in the same assembly can reach the whole record by reference through
 * UnderlyingRecord. That reference shares the field the properties use, so an edit made either way
 * is seen by the other.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_SOM0Model
	{
		/// <summary>
		/// Holds all record state. There is no cache beside it, so property reads always reflect
		/// the current contents of this field, including changes made through UnderlyingRecord.
		/// </summary>
		private TXAC_SOM0 _rec;
		/// <summary>
		/// Returns a reference to the field itself rather than its value, so internal callers can
		/// work on the record in place. Assigning a whole new record through this reference
		/// replaces _rec, and every property getter then reports the new record's values.
		/// </summary>
		internal ref TXAC_SOM0 UnderlyingRecord => ref _rec;
		/// <summary>
		/// Internal, so only code in this assembly can create a model. It stores rec and rrn
		/// exactly as given, with no check on either. None of the properties validate them later.
		/// </summary>
		internal TXAC_SOM0Model(uint rrn, TXAC_SOM0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		/// <summary>
		/// Has no setter, so it changes only through the constructor. It is not stored inside the
		/// record, so changing any record field, or replacing the record through UnderlyingRecord,
		/// leaves this number as it was.
		/// </summary>
		public UInt32 RandomRecordNumber { get; }

		/// <summary>
		/// Text properties share one pattern: the getter returns the stored text after
		/// ToStringUnpadded removes its padding, and the setter passes value and the Cor buffer to
		/// ToTextLeftJustified. A short value such as "AB" therefore starts at the first position
		/// of the buffer, with the padding after it.
		/// </summary>
		public String Cor
		{
			get
			{
				return _rec.Cor.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Cor);
			}
		}

		/// <summary>
		/// Numeric setters store exactly what is assigned, within the type's range of 0 to 65535
		/// here. A caller holding an int must cast it, and in an unchecked context the cast keeps
		/// only the low 16 bits, so 65536 becomes 0 and 65537 becomes 1.
		/// </summary>
		public UInt16 Cac
		{
			get
			{
				return _rec.Cac;
			}

			set
			{
				_rec.Cac = value;
			}
		}

		public String Csn
		{
			get
			{
				return _rec.Csn.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Csn);
			}
		}

		/// <summary>
		/// Unlike most text fields, Drf is written with ToTextRightJustified. A short value such as
		/// "42" therefore ends at the last position of the buffer, with the padding before it. The
		/// getter still returns the text through ToStringUnpadded.
		/// </summary>
		public String Drf
		{
			get
			{
				return _rec.Drf.ToStringUnpadded();
			}

			set
			{
				value.ToTextRightJustified(_rec.Drf);
			}
		}

		/// <summary>
		/// Date2 values are stored and returned as assigned, with no range check and no ordering
		/// check against Rdt, Ddt or any other date field in the record.
		/// </summary>
		public Date2 Odt
		{
			get
			{
				return _rec.Odt;
			}

			set
			{
				_rec.Odt = value;
			}
		}

		public Date2 Rdt
		{
			get
			{
				return _rec.Rdt;
			}

			set
			{
				_rec.Rdt = value;
			}
		}

		public Date2 Ddt
		{
			get
			{
				return _rec.Ddt;
			}

			set
			{
				_rec.Ddt = value;
			}
		}

		/// <summary>
		/// Span properties have no setter and no text or number conversion, so callers read or fill
		/// the bytes and interpret them themselves. Indexing past the span's length throws, so any
		/// loop must stay below Length.
		/// </summary>
		public Span<Byte> Cdr => _rec.Cdr;

		public Span<Byte> Sdr => _rec.Sdr;

		/// <summary>
		/// Byte fields accept 0 to 255. An int cast into one in an unchecked context keeps only its
		/// low 8 bits, so 256 becomes 0.
		/// </summary>
		public Byte Dpd
		{
			get
			{
				return _rec.Dpd;
			}

			set
			{
				_rec.Dpd = value;
			}
		}

		public Byte Csg
		{
			get
			{
				return _rec.Csg;
			}

			set
			{
				_rec.Csg = value;
			}
		}

		public Byte Osd
		{
			get
			{
				return _rec.Osd;
			}

			set
			{
				_rec.Osd = value;
			}
		}

		/// <summary>
		/// Left-justified like Cor. The getter and setter both go through the same Orf buffer, so a
		/// value written here reads back with its padding removed.
		/// </summary>
		public String Orf
		{
			get
			{
				return _rec.Orf.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Orf);
			}
		}

		public Byte Tor
		{
			get
			{
				return _rec.Tor;
			}

			set
			{
				_rec.Tor = value;
			}
		}

		public UInt16 Cdg
		{
			get
			{
				return _rec.Cdg;
			}

			set
			{
				_rec.Cdg = value;
			}
		}

		public UInt16 Pmg
		{
			get
			{
				return _rec.Pmg;
			}

			set
			{
				_rec.Pmg = value;
			}
		}

		public Byte Qbd
		{
			get
			{
				return _rec.Qbd;
			}

			set
			{
				_rec.Qbd = value;
			}
		}

		public Byte Ktl
		{
			get
			{
				return _rec.Ktl;
			}

			set
			{
				_rec.Ktl = value;
			}
		}

		public String Eccc
		{
			get
			{
				return _rec.Eccc.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Eccc);
			}
		}

		/// <summary>
		/// Each Fb property maps one bool member of the record, and its setter assigns only that
		/// member. Setting Fb4_0 therefore leaves Fb4_1 through Fb4_7, and every flag in the other
		/// groups, as they were.
		/// </summary>
		public bool Fb4_0
		{
			get
			{
				return _rec.Fb4_0;
			}

			set
			{
				_rec.Fb4_0 = value;
			}
		}

		public bool Fb4_1
		{
			get
			{
				return _rec.Fb4_1;
			}

			set
			{
				_rec.Fb4_1 = value;
			}
		}

		public bool Fb4_2
		{
			get
			{
				return _rec.Fb4_2;
			}

			set
			{
				_rec.Fb4_2 = value;
			}
		}

		public bool Fb4_3
		{
			get
			{
				return _rec.Fb4_3;
			}

			set
			{
				_rec.Fb4_3 = value;
			}
		}

		public bool Fb4_4
		{
			get
			{
				return _rec.Fb4_4;
			}

			set
			{
				_rec.Fb4_4 = value;
			}
		}

		public bool Fb4_5
		{
			get
			{
				return _rec.Fb4_5;
			}

			set
			{
				_rec.Fb4_5 = value;
			}
		}

		public bool Fb4_6
		{
			get
			{
				return _rec.Fb4_6;
			}

			set
			{
				_rec.Fb4_6 = value;
			}
		}

		public bool Fb4_7
		{
			get
			{
				return _rec.Fb4_7;
			}

			set
			{
				_rec.Fb4_7 = value;
			}
		}

		public String Del
		{
			get
			{
				return _rec.Del.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Del);
			}
		}

		public Date2 Pid
		{
			get
			{
				return _rec.Pid;
			}

			set
			{
				_rec.Pid = value;
			}
		}

		/// <summary>
		/// Xrt, Net and Cos follow the same raw-span pattern as Cdr, with no conversion and no
		/// setter.
		/// </summary>
		public Span<Byte> Xrt => _rec.Xrt;

		public Span<Byte> Net => _rec.Net;

		public Span<Byte> Cos => _rec.Cos;

		/// <summary>
		/// Ina and Dna are UInt16 here, accepting 0 to 65535 with no further check.
		/// </summary>
		public UInt16 Ina
		{
			get
			{
				return _rec.Ina;
			}

			set
			{
				_rec.Ina = value;
			}
		}

		public UInt16 Dna
		{
			get
			{
				return _rec.Dna;
			}

			set
			{
				_rec.Dna = value;
			}
		}

		public UInt16 Spi
		{
			get
			{
				return _rec.Spi;
			}

			set
			{
				_rec.Spi = value;
			}
		}

		public UInt16 Qst
		{
			get
			{
				return _rec.Qst;
			}

			set
			{
				_rec.Qst = value;
			}
		}

		/// <summary>
		/// The Fb1 group works like Fb4: eight independent bool properties, each passing straight
		/// through to its own record member.
		/// </summary>
		public bool Fb1_0
		{
			get
			{
				return _rec.Fb1_0;
			}

			set
			{
				_rec.Fb1_0 = value;
			}
		}

		public bool Fb1_1
		{
			get
			{
				return _rec.Fb1_1;
			}

			set
			{
				_rec.Fb1_1 = value;
			}
		}

		public bool Fb1_2
		{
			get
			{
				return _rec.Fb1_2;
			}

			set
			{
				_rec.Fb1_2 = value;
			}
		}

		public bool Fb1_3
		{
			get
			{
				return _rec.Fb1_3;
			}

			set
			{
				_rec.Fb1_3 = value;
			}
		}

		public bool Fb1_4
		{
			get
			{
				return _rec.Fb1_4;
			}

			set
			{
				_rec.Fb1_4 = value;
			}
		}

		public bool Fb1_5
		{
			get
			{
				return _rec.Fb1_5;
			}

			set
			{
				_rec.Fb1_5 = value;
			}
		}

		public bool Fb1_6
		{
			get
			{
				return _rec.Fb1_6;
			}

			set
			{
				_rec.Fb1_6 = value;
			}
		}

		public bool Fb1_7
		{
			get
			{
				return _rec.Fb1_7;
			}

			set
			{
				_rec.Fb1_7 = value;
			}
		}

		public bool Fb2_0
		{
			get
			{
				return _rec.Fb2_0;
			}

			set
			{
				_rec.Fb2_0 = value;
			}
		}

		public bool Fb2_1
		{
			get
			{
				return _rec.Fb2_1;
			}

			set
			{
				_rec.Fb2_1 = value;
			}
		}

		public bool Fb2_2
		{
			get
			{
				return _rec.Fb2_2;
			}

			set
			{
				_rec.Fb2_2 = value;
			}
		}

		public bool Fb2_3
		{
			get
			{
				return _rec.Fb2_3;
			}

			set
			{
				_rec.Fb2_3 = value;
			}
		}

		public bool Fb2_4
		{
			get
			{
				return _rec.Fb2_4;
			}

			set
			{
				_rec.Fb2_4 = value;
			}
		}

		public bool Fb2_5
		{
			get
			{
				return _rec.Fb2_5;
			}

			set
			{
				_rec.Fb2_5 = value;
			}
		}

		public bool Fb2_6
		{
			get
			{
				return _rec.Fb2_6;
			}

			set
			{
				_rec.Fb2_6 = value;
			}
		}

		public bool Fb2_7
		{
			get
			{
				return _rec.Fb2_7;
			}

			set
			{
				_rec.Fb2_7 = value;
			}
		}

		public Span<Byte> Osqv => _rec.Osqv;

		public Span<Byte> Oni => _rec.Oni;

		public Byte Ndl
		{
			get
			{
				return _rec.Ndl;
			}

			set
			{
				_rec.Ndl = value;
			}
		}

		public Span<Byte> Bno => _rec.Bno;

		/// <summary>
		/// Job is left-justified text. Setting it to "X" places that character at the start of the
		/// buffer, and reading it back yields "X" once ToStringUnpadded removes the padding.
		/// </summary>
		public String Job
		{
			get
			{
				return _rec.Job.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Job);
			}
		}

		public Byte Loc
		{
			get
			{
				return _rec.Loc;
			}

			set
			{
				_rec.Loc = value;
			}
		}

		public Byte Dps
		{
			get
			{
				return _rec.Dps;
			}

			set
			{
				_rec.Dps = value;
			}
		}

		public Byte Dep
		{
			get
			{
				return _rec.Dep;
			}

			set
			{
				_rec.Dep = value;
			}
		}

		public Byte Sln
		{
			get
			{
				return _rec.Sln;
			}

			set
			{
				_rec.Sln = value;
			}
		}

		public Byte Osr
		{
			get
			{
				return _rec.Osr;
			}

			set
			{
				_rec.Osr = value;
			}
		}

		public Byte Nsr
		{
			get
			{
				return _rec.Nsr;
			}

			set
			{
				_rec.Nsr = value;
			}
		}

		public Byte Frq
		{
			get
			{
				return _rec.Frq;
			}

			set
			{
				_rec.Frq = value;
			}
		}

		public Byte Ccc
		{
			get
			{
				return _rec.Ccc;
			}

			set
			{
				_rec.Ccc = value;
			}
		}

		public Byte Vno
		{
			get
			{
				return _rec.Vno;
			}

			set
			{
				_rec.Vno = value;
			}
		}

		public Byte Xmot
		{
			get
			{
				return _rec.Xmot;
			}

			set
			{
				_rec.Xmot = value;
			}
		}

		public Byte Ntc
		{
			get
			{
				return _rec.Ntc;
			}

			set
			{
				_rec.Ntc = value;
			}
		}

		/// <summary>
		/// The Fb3 group also maps one bool per property. No property here reads or sets a whole
		/// group at once, so changing several flags takes one assignment each.
		/// </summary>
		public bool Fb3_0
		{
			get
			{
				return _rec.Fb3_0;
			}

			set
			{
				_rec.Fb3_0 = value;
			}
		}

		public bool Fb3_1
		{
			get
			{
				return _rec.Fb3_1;
			}

			set
			{
				_rec.Fb3_1 = value;
			}
		}

		public bool Fb3_2
		{
			get
			{
				return _rec.Fb3_2;
			}

			set
			{
				_rec.Fb3_2 = value;
			}
		}

		public bool Fb3_3
		{
			get
			{
				return _rec.Fb3_3;
			}

			set
			{
				_rec.Fb3_3 = value;
			}
		}

		public bool Fb3_4
		{
			get
			{
				return _rec.Fb3_4;
			}

			set
			{
				_rec.Fb3_4 = value;
			}
		}

		public bool Fb3_5
		{
			get
			{
				return _rec.Fb3_5;
			}

			set
			{
				_rec.Fb3_5 = value;
			}
		}

		public bool Fb3_6
		{
			get
			{
				return _rec.Fb3_6;
			}

			set
			{
				_rec.Fb3_6 = value;
			}
		}

		public bool Fb3_7
		{
			get
			{
				return _rec.Fb3_7;
			}

			set
			{
				_rec.Fb3_7 = value;
			}
		}

		/// <summary>
		/// Sit, Sin and Ptr hold UInt16 values and are separate from the UInt32 fields Sit4, Sin4
		/// and Ptr4 further down. Setting one field of such a pair never updates the other, so the
		/// two can hold different values.
		/// </summary>
		public UInt16 Sit
		{
			get
			{
				return _rec.Sit;
			}

			set
			{
				_rec.Sit = value;
			}
		}

		public UInt16 Sin
		{
			get
			{
				return _rec.Sin;
			}

			set
			{
				_rec.Sin = value;
			}
		}

		public UInt16 Ptr
		{
			get
			{
				return _rec.Ptr;
			}

			set
			{
				_rec.Ptr = value;
			}
		}

		/// <summary>
		/// The date in Lmodd and the time in Lmodt are separate fields, of types Date2 and Time.
		/// The model never combines them, and setting one leaves the other unchanged.
		/// </summary>
		public Date2 Lmodd
		{
			get
			{
				return _rec.Lmodd;
			}

			set
			{
				_rec.Lmodd = value;
			}
		}

		public Time Lmodt
		{
			get
			{
				return _rec.Lmodt;
			}

			set
			{
				_rec.Lmodt = value;
			}
		}

		/// <summary>
		/// Lmodo, like Create_op below, is left-justified text stored through ToTextLeftJustified
		/// and read back through ToStringUnpadded.
		/// </summary>
		public String Lmodo
		{
			get
			{
				return _rec.Lmodo.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Lmodo);
			}
		}

		public bool Fb6_0
		{
			get
			{
				return _rec.Fb6_0;
			}

			set
			{
				_rec.Fb6_0 = value;
			}
		}

		public bool Fb6_1
		{
			get
			{
				return _rec.Fb6_1;
			}

			set
			{
				_rec.Fb6_1 = value;
			}
		}

		public bool Fb6_2
		{
			get
			{
				return _rec.Fb6_2;
			}

			set
			{
				_rec.Fb6_2 = value;
			}
		}

		public bool Fb6_3
		{
			get
			{
				return _rec.Fb6_3;
			}

			set
			{
				_rec.Fb6_3 = value;
			}
		}

		public bool Fb6_4
		{
			get
			{
				return _rec.Fb6_4;
			}

			set
			{
				_rec.Fb6_4 = value;
			}
		}

		public bool Fb6_5
		{
			get
			{
				return _rec.Fb6_5;
			}

			set
			{
				_rec.Fb6_5 = value;
			}
		}

		public bool Fb6_6
		{
			get
			{
				return _rec.Fb6_6;
			}

			set
			{
				_rec.Fb6_6 = value;
			}
		}

		public bool Fb6_7
		{
			get
			{
				return _rec.Fb6_7;
			}

			set
			{
				_rec.Fb6_7 = value;
			}
		}

		public String Create_op
		{
			get
			{
				return _rec.Create_op.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Create_op);
			}
		}

		public Byte Mcode
		{
			get
			{
				return _rec.Mcode;
			}

			set
			{
				_rec.Mcode = value;
			}
		}

		public UInt16 Conno
		{
			get
			{
				return _rec.Conno;
			}

			set
			{
				_rec.Conno = value;
			}
		}

		public UInt16 Route
		{
			get
			{
				return _rec.Route;
			}

			set
			{
				_rec.Route = value;
			}
		}

		public Byte Rploc
		{
			get
			{
				return _rec.Rploc;
			}

			set
			{
				_rec.Rploc = value;
			}
		}

		public Byte Prb
		{
			get
			{
				return _rec.Prb;
			}

			set
			{
				_rec.Prb = value;
			}
		}

		/// <summary>
		/// Tubsb and Tubsu are UInt32, accepting 0 to 4294967295. Each setter writes only its own
		/// field.
		/// </summary>
		public UInt32 Tubsb
		{
			get
			{
				return _rec.Tubsb;
			}

			set
			{
				_rec.Tubsb = value;
			}
		}

		public UInt32 Tubsu
		{
			get
			{
				return _rec.Tubsu;
			}

			set
			{
				_rec.Tubsu = value;
			}
		}

		public Byte Dptyp
		{
			get
			{
				return _rec.Dptyp;
			}

			set
			{
				_rec.Dptyp = value;
			}
		}

		public UInt16 Rev_no
		{
			get
			{
				return _rec.Rev_no;
			}

			set
			{
				_rec.Rev_no = value;
			}
		}

		/// <summary>
		/// Clock values are passed through as stored, just as Date2 and Time are. No property
		/// converts between these three types.
		/// </summary>
		public Clock Rev_date
		{
			get
			{
				return _rec.Rev_date;
			}

			set
			{
				_rec.Rev_date = value;
			}
		}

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

		public Byte Inv_count
		{
			get
			{
				return _rec.Inv_count;
			}

			set
			{
				_rec.Inv_count = value;
			}
		}

		public UInt16 Sct
		{
			get
			{
				return _rec.Sct;
			}

			set
			{
				_rec.Sct = value;
			}
		}

		public Byte Site
		{
			get
			{
				return _rec.Site;
			}

			set
			{
				_rec.Site = value;
			}
		}

		/// <summary>
		/// The Fb8 group follows the same one-bool-per-property pattern, and each setter touches
		/// only its own member.
		/// </summary>
		public bool Fb8_0
		{
			get
			{
				return _rec.Fb8_0;
			}

			set
			{
				_rec.Fb8_0 = value;
			}
		}

		public bool Fb8_1
		{
			get
			{
				return _rec.Fb8_1;
			}

			set
			{
				_rec.Fb8_1 = value;
			}
		}

		public bool Fb8_2
		{
			get
			{
				return _rec.Fb8_2;
			}

			set
			{
				_rec.Fb8_2 = value;
			}
		}

		public bool Fb8_3
		{
			get
			{
				return _rec.Fb8_3;
			}

			set
			{
				_rec.Fb8_3 = value;
			}
		}

		public bool Fb8_4
		{
			get
			{
				return _rec.Fb8_4;
			}

			set
			{
				_rec.Fb8_4 = value;
			}
		}

		public bool Fb8_5
		{
			get
			{
				return _rec.Fb8_5;
			}

			set
			{
				_rec.Fb8_5 = value;
			}
		}

		public bool Fb8_6
		{
			get
			{
				return _rec.Fb8_6;
			}

			set
			{
				_rec.Fb8_6 = value;
			}
		}

		public bool Fb8_7
		{
			get
			{
				return _rec.Fb8_7;
			}

			set
			{
				_rec.Fb8_7 = value;
			}
		}

		public Byte Vcm
		{
			get
			{
				return _rec.Vcm;
			}

			set
			{
				_rec.Vcm = value;
			}
		}

		public UInt16 Fspexpno
		{
			get
			{
				return _rec.Fspexpno;
			}

			set
			{
				_rec.Fspexpno = value;
			}
		}

		public Byte N_inv
		{
			get
			{
				return _rec.N_inv;
			}

			set
			{
				_rec.N_inv = value;
			}
		}

		public bool Fb7_0
		{
			get
			{
				return _rec.Fb7_0;
			}

			set
			{
				_rec.Fb7_0 = value;
			}
		}

		public bool Fb7_1
		{
			get
			{
				return _rec.Fb7_1;
			}

			set
			{
				_rec.Fb7_1 = value;
			}
		}

		public bool Fb7_2
		{
			get
			{
				return _rec.Fb7_2;
			}

			set
			{
				_rec.Fb7_2 = value;
			}
		}

		public bool Fb7_3
		{
			get
			{
				return _rec.Fb7_3;
			}

			set
			{
				_rec.Fb7_3 = value;
			}
		}

		public bool Fb7_4
		{
			get
			{
				return _rec.Fb7_4;
			}

			set
			{
				_rec.Fb7_4 = value;
			}
		}

		public bool Fb7_5
		{
			get
			{
				return _rec.Fb7_5;
			}

			set
			{
				_rec.Fb7_5 = value;
			}
		}

		public bool Fb7_6
		{
			get
			{
				return _rec.Fb7_6;
			}

			set
			{
				_rec.Fb7_6 = value;
			}
		}

		public bool Fb7_7
		{
			get
			{
				return _rec.Fb7_7;
			}

			set
			{
				_rec.Fb7_7 = value;
			}
		}

		public Byte Pkstat
		{
			get
			{
				return _rec.Pkstat;
			}

			set
			{
				_rec.Pkstat = value;
			}
		}

		public Byte Dms
		{
			get
			{
				return _rec.Dms;
			}

			set
			{
				_rec.Dms = value;
			}
		}

		public Byte Docstat
		{
			get
			{
				return _rec.Docstat;
			}

			set
			{
				_rec.Docstat = value;
			}
		}

		public Byte Priority
		{
			get
			{
				return _rec.Priority;
			}

			set
			{
				_rec.Priority = value;
			}
		}

		public Clock Apnpac
		{
			get
			{
				return _rec.Apnpac;
			}

			set
			{
				_rec.Apnpac = value;
			}
		}

		public Byte Pmeth
		{
			get
			{
				return _rec.Pmeth;
			}

			set
			{
				_rec.Pmeth = value;
			}
		}

		public Clock Create_dt
		{
			get
			{
				return _rec.Create_dt;
			}

			set
			{
				_rec.Create_dt = value;
			}
		}

		public String Alcacert
		{
			get
			{
				return _rec.Alcacert.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Alcacert);
			}
		}

		public String Vchr
		{
			get
			{
				return _rec.Vchr.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Vchr);
			}
		}

		/// <summary>
		/// Vchrn and Vchrv are raw byte spans, unlike the text field Vchr just above, which goes
		/// through padding conversion.
		/// </summary>
		public Span<Byte> Vchrn => _rec.Vchrn;

		public Span<Byte> Vchrv => _rec.Vchrv;

		public UInt32 Del_uid
		{
			get
			{
				return _rec.Del_uid;
			}

			set
			{
				_rec.Del_uid = value;
			}
		}

		public UInt32 Doc_uid
		{
			get
			{
				return _rec.Doc_uid;
			}

			set
			{
				_rec.Doc_uid = value;
			}
		}

		public Time Duetime
		{
			get
			{
				return _rec.Duetime;
			}

			set
			{
				_rec.Duetime = value;
			}
		}

		public Date2 Qrdate
		{
			get
			{
				return _rec.Qrdate;
			}

			set
			{
				_rec.Qrdate = value;
			}
		}

		public Time Qrtime
		{
			get
			{
				return _rec.Qrtime;
			}

			set
			{
				_rec.Qrtime = value;
			}
		}

		public UInt16 Del_con
		{
			get
			{
				return _rec.Del_con;
			}

			set
			{
				_rec.Del_con = value;
			}
		}

		/// <summary>
		/// Inv_uid and Inv_con, like Del_uid and Del_con, are separate fields. Setting one never
		/// checks or updates its partner.
		/// </summary>
		public UInt32 Inv_uid
		{
			get
			{
				return _rec.Inv_uid;
			}

			set
			{
				_rec.Inv_uid = value;
			}
		}

		public UInt16 Inv_con
		{
			get
			{
				return _rec.Inv_con;
			}

			set
			{
				_rec.Inv_con = value;
			}
		}

		public Clock Edclock
		{
			get
			{
				return _rec.Edclock;
			}

			set
			{
				_rec.Edclock = value;
			}
		}

		public Date2 Completed_dt
		{
			get
			{
				return _rec.Completed_dt;
			}

			set
			{
				_rec.Completed_dt = value;
			}
		}

		public Time Dtsp_time
		{
			get
			{
				return _rec.Dtsp_time;
			}

			set
			{
				_rec.Dtsp_time = value;
			}
		}

		public Byte Dcs
		{
			get
			{
				return _rec.Dcs;
			}

			set
			{
				_rec.Dcs = value;
			}
		}

		public Byte Trdms
		{
			get
			{
				return _rec.Trdms;
			}

			set
			{
				_rec.Trdms = value;
			}
		}

		public Byte Marketplace
		{
			get
			{
				return _rec.Marketplace;
			}

			set
			{
				_rec.Marketplace = value;
			}
		}

		public bool Fb9_0
		{
			get
			{
				return _rec.Fb9_0;
			}

			set
			{
				_rec.Fb9_0 = value;
			}
		}

		public bool Fb9_1
		{
			get
			{
				return _rec.Fb9_1;
			}

			set
			{
				_rec.Fb9_1 = value;
			}
		}

		public bool Fb9_2
		{
			get
			{
				return _rec.Fb9_2;
			}

			set
			{
				_rec.Fb9_2 = value;
			}
		}

		public bool Fb9_3
		{
			get
			{
				return _rec.Fb9_3;
			}

			set
			{
				_rec.Fb9_3 = value;
			}
		}

		public bool Fb9_4
		{
			get
			{
				return _rec.Fb9_4;
			}

			set
			{
				_rec.Fb9_4 = value;
			}
		}

		public bool Fb9_5
		{
			get
			{
				return _rec.Fb9_5;
			}

			set
			{
				_rec.Fb9_5 = value;
			}
		}

		public bool Fb9_6
		{
			get
			{
				return _rec.Fb9_6;
			}

			set
			{
				_rec.Fb9_6 = value;
			}
		}

		public Date2 Terminate_dt
		{
			get
			{
				return _rec.Terminate_dt;
			}

			set
			{
				_rec.Terminate_dt = value;
			}
		}

		/// <summary>
		/// Src_drf and Dest_drf are written right-justified, the same as Drf. Switching any of the
		/// three to ToTextLeftJustified would change where the text lands in the stored bytes, even
		/// though the getter would return the same string.
		/// </summary>
		public String Src_drf
		{
			get
			{
				return _rec.Src_drf.ToStringUnpadded();
			}

			set
			{
				value.ToTextRightJustified(_rec.Src_drf);
			}
		}

		public String Dest_drf
		{
			get
			{
				return _rec.Dest_drf.ToStringUnpadded();
			}

			set
			{
				value.ToTextRightJustified(_rec.Dest_drf);
			}
		}

		public Clock Copy_cvt_clock
		{
			get
			{
				return _rec.Copy_cvt_clock;
			}

			set
			{
				_rec.Copy_cvt_clock = value;
			}
		}

		public Byte Vrf
		{
			get
			{
				return _rec.Vrf;
			}

			set
			{
				_rec.Vrf = value;
			}
		}

		public Byte Dv_sln
		{
			get
			{
				return _rec.Dv_sln;
			}

			set
			{
				_rec.Dv_sln = value;
			}
		}

		/// <summary>
		/// The Dv_ fields and the Eu_ fields further down each hold a Byte, a UInt32 and a UInt16.
		/// Each is set on its own, and nothing here keeps one group in step with another.
		/// </summary>
		public UInt32 Dv_acno
		{
			get
			{
				return _rec.Dv_acno;
			}

			set
			{
				_rec.Dv_acno = value;
			}
		}

		public UInt16 Dv_cont
		{
			get
			{
				return _rec.Dv_cont;
			}

			set
			{
				_rec.Dv_cont = value;
			}
		}

		public Byte Adc
		{
			get
			{
				return _rec.Adc;
			}

			set
			{
				_rec.Adc = value;
			}
		}

		public Byte Acp
		{
			get
			{
				return _rec.Acp;
			}

			set
			{
				_rec.Acp = value;
			}
		}

		public Byte Eu_sln
		{
			get
			{
				return _rec.Eu_sln;
			}

			set
			{
				_rec.Eu_sln = value;
			}
		}

		public UInt32 Eu_acno
		{
			get
			{
				return _rec.Eu_acno;
			}

			set
			{
				_rec.Eu_acno = value;
			}
		}

		public UInt16 Eu_cont
		{
			get
			{
				return _rec.Eu_cont;
			}

			set
			{
				_rec.Eu_cont = value;
			}
		}

		public Byte Language
		{
			get
			{
				return _rec.Language;
			}

			set
			{
				_rec.Language = value;
			}
		}

		public UInt16 Qvp
		{
			get
			{
				return _rec.Qvp;
			}

			set
			{
				_rec.Qvp = value;
			}
		}

		public Byte Cinv
		{
			get
			{
				return _rec.Cinv;
			}

			set
			{
				_rec.Cinv = value;
			}
		}

		public UInt16 Ovbdg
		{
			get
			{
				return _rec.Ovbdg;
			}

			set
			{
				_rec.Ovbdg = value;
			}
		}

		/// <summary>
		/// Odisc, like Comrt below, is a raw span that callers read and write byte by byte.
		/// </summary>
		public Span<Byte> Odisc => _rec.Odisc;

		public Byte Ooc
		{
			get
			{
				return _rec.Ooc;
			}

			set
			{
				_rec.Ooc = value;
			}
		}

		public UInt16 Desbn
		{
			get
			{
				return _rec.Desbn;
			}

			set
			{
				_rec.Desbn = value;
			}
		}

		public Byte Ptype
		{
			get
			{
				return _rec.Ptype;
			}

			set
			{
				_rec.Ptype = value;
			}
		}

		public String Pinvn
		{
			get
			{
				return _rec.Pinvn.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Pinvn);
			}
		}

		public UInt16 Advnn
		{
			get
			{
				return _rec.Advnn;
			}

			set
			{
				_rec.Advnn = value;
			}
		}

		/// <summary>
		/// The Fb5 group maps eight bools, each independent of the others and of every other group.
		/// </summary>
		public bool Fb5_0
		{
			get
			{
				return _rec.Fb5_0;
			}

			set
			{
				_rec.Fb5_0 = value;
			}
		}

		public bool Fb5_1
		{
			get
			{
				return _rec.Fb5_1;
			}

			set
			{
				_rec.Fb5_1 = value;
			}
		}

		public bool Fb5_2
		{
			get
			{
				return _rec.Fb5_2;
			}

			set
			{
				_rec.Fb5_2 = value;
			}
		}

		public bool Fb5_3
		{
			get
			{
				return _rec.Fb5_3;
			}

			set
			{
				_rec.Fb5_3 = value;
			}
		}

		public bool Fb5_4
		{
			get
			{
				return _rec.Fb5_4;
			}

			set
			{
				_rec.Fb5_4 = value;
			}
		}

		public bool Fb5_5
		{
			get
			{
				return _rec.Fb5_5;
			}

			set
			{
				_rec.Fb5_5 = value;
			}
		}

		public bool Fb5_6
		{
			get
			{
				return _rec.Fb5_6;
			}

			set
			{
				_rec.Fb5_6 = value;
			}
		}

		public bool Fb5_7
		{
			get
			{
				return _rec.Fb5_7;
			}

			set
			{
				_rec.Fb5_7 = value;
			}
		}

		/// <summary>
		/// Cusac, Invac and Delac are three independent UInt32 fields. Assigning one never copies
		/// its value into the others.
		/// </summary>
		public UInt32 Cusac
		{
			get
			{
				return _rec.Cusac;
			}

			set
			{
				_rec.Cusac = value;
			}
		}

		public UInt32 Invac
		{
			get
			{
				return _rec.Invac;
			}

			set
			{
				_rec.Invac = value;
			}
		}

		public UInt32 Delac
		{
			get
			{
				return _rec.Delac;
			}

			set
			{
				_rec.Delac = value;
			}
		}

		public Span<Byte> Comrt => _rec.Comrt;

		public String Codis
		{
			get
			{
				return _rec.Codis.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Codis);
			}
		}

		public Byte Xcodis3
		{
			get
			{
				return _rec.Xcodis3;
			}

			set
			{
				_rec.Xcodis3 = value;
			}
		}

		public String Pon
		{
			get
			{
				return _rec.Pon.ToStringUnpadded();
			}

			set
			{
				value.ToTextLeftJustified(_rec.Pon);
			}
		}

		public Byte Pay
		{
			get
			{
				return _rec.Pay;
			}

			set
			{
				_rec.Pay = value;
			}
		}

		/// <summary>
		/// Sit4, Sin4 and Ptr4 are UInt32 fields separate from the UInt16 Sit, Sin and Ptr. A value
		/// such as 70000 fits here but exceeds the 65535 limit of those fields.
		/// </summary>
		public UInt32 Sit4
		{
			get
			{
				return _rec.Sit4;
			}

			set
			{
				_rec.Sit4 = value;
			}
		}

		public UInt32 Sin4
		{
			get
			{
				return _rec.Sin4;
			}

			set
			{
				_rec.Sin4 = value;
			}
		}

		public UInt32 Ptr4
		{
			get
			{
				return _rec.Ptr4;
			}

			set
			{
				_rec.Ptr4 = value;
			}
		}
	}
}
