/*
 * Wraps one TXAC_JNL0 record with its record number. Scalar, Clock and Date2 properties pass
 * values to and from the record's fields, and the text properties convert through the Text
 * helpers. Net, Exr and Curr are read-only properties that return spans taken from the record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_JNL0Model
	{

		private TXAC_JNL0 _rec;

		internal ref TXAC_JNL0 UnderlyingRecord => ref _rec;

		internal TXAC_JNL0Model(uint rrn, TXAC_JNL0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		public UInt32 RandomRecordNumber { get; }

		public UInt32 Juid {
			get => _rec.Juid;
			set => _rec.Juid = value;
		}

		public UInt32 Tuid {
			get => _rec.Tuid;
			set => _rec.Tuid = value;
		}

		/// <summary>
		/// Tclk and Tdate use the Kernel datatypes Clock and Date2 and are passed through without
		/// any conversion.
		/// </summary>
		public Clock Tclk {
			get => _rec.Tclk;
			set => _rec.Tclk = value;
		}

		public String Userid {
			get => Text.ToStringUnpadded(_rec.Userid);
			set => Text.ToTextLeftJustified(value, _rec.Userid);
		}

		public Byte Ltyp {
			get => _rec.Ltyp;
			set => _rec.Ltyp = value;
		}

		public Byte Lno {
			get => _rec.Lno;
			set => _rec.Lno = value;
		}

		public UInt32 Acno {
			get => _rec.Acno;
			set => _rec.Acno = value;
		}

		public Date2 Tdate {
			get => _rec.Tdate;
			set => _rec.Tdate = value;
		}

		public Byte Ttyp {
			get => _rec.Ttyp;
			set => _rec.Ttyp = value;
		}

		public String Tref {
			get => Text.ToStringUnpadded(_rec.Tref);
			set => Text.ToTextLeftJustified(value, _rec.Tref);
		}

		public String Intref {
			get => Text.ToStringUnpadded(_rec.Intref);
			set => Text.ToTextLeftJustified(value, _rec.Intref);
		}

		public String Des {
			get => Text.ToStringUnpadded(_rec.Des);
			set => Text.ToTextLeftJustified(value, _rec.Des);
		}

		/// <summary>
		/// There is no setter, so the property itself cannot be assigned; any change has to be made
		/// through the contents of the returned span.
		/// </summary>
		public Span<Byte> Net => _rec.Net;

		public Span<Byte> Exr => _rec.Exr;

		public Span<Byte> Curr => _rec.Curr;

		public Byte Cltyp {
			get => _rec.Cltyp;
			set => _rec.Cltyp = value;
		}

		public Byte Clno {
			get => _rec.Clno;
			set => _rec.Clno = value;
		}

		/// <summary>
		/// Cacno has the same 32-bit width as Acno, and Cltyp and Clno have the same byte type as
		/// Ltyp and Lno.
		/// </summary>
		public UInt32 Cacno {
			get => _rec.Cacno;
			set => _rec.Cacno = value;
		}

		public Byte Dep {
			get => _rec.Dep;
			set => _rec.Dep = value;
		}

		public Byte Ccc {
			get => _rec.Ccc;
			set => _rec.Ccc = value;
		}

		public String Sp1 {
			get => Text.ToStringUnpadded(_rec.Sp1);
			set => Text.ToTextLeftJustified(value, _rec.Sp1);
		}

	}

}
