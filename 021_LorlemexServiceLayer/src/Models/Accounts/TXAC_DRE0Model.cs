/*
 * Wraps one TXAC_DRE0 record and the record number it was loaded under, and shows the record as
 * read-write properties that all read and write a single private field, _rec. Members handled as
 * text are read through ToStringUnpadded and written back with ToTextLeftJustified into the
 * record's own field. Numeric, flag, Date2, Time and Clock members pass straight through.
 * Byte-span members are returned as spans and have no setter. Only code in the same assembly can
 * build the model, through the internal constructor, and it can reach the raw record through
 * UnderlyingRecord.
 */
using System;
using DK = Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_DRE0Model
	{
		/// <summary>
		/// Every property below goes through this one field, so edits made with the setters and
		/// edits made through UnderlyingRecord act on the same storage.
		/// </summary>
		private TXAC_DRE0 _rec;
		/// <summary>
		/// Returns a reference to _rec itself rather than its value, so internal code can read or
		/// change the record in place, and the properties then return whatever it wrote.
		/// </summary>
		internal ref TXAC_DRE0 UnderlyingRecord => ref _rec;

		/// <summary>
		/// Only code in this assembly can create a model; rrn is stored as given with no check, and
		/// rec becomes the model's working record.
		/// </summary>
		internal TXAC_DRE0Model(uint rrn, TXAC_DRE0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		/// <summary>
		/// Get-only and set once in the constructor, so the number stays fixed while the record's
		/// fields are edited.
		/// </summary>
		public uint RandomRecordNumber { get; }

		public string Delno
		{
			// Each string property here reads the same way: the raw field goes to ToStringUnpadded
			// and that result is returned.
			get => _rec.Delno.ToStringUnpadded();
			// The result of ToTextLeftJustified is discarded, so the call must write into the
			// storage behind _rec.Delno itself; each string setter below works the same way.
			set => value.ToTextLeftJustified(_rec.Delno);
		}

		/// <summary>
		/// Span members such as Volume, Weight, Pallets, Packages and Cost have no setter, so
		/// callers change them by writing into the returned span or by going through
		/// UnderlyingRecord.
		/// </summary>
		public Span<byte> Volume => _rec.Volume;
			

		public Span<byte> Weight => _rec.Weight;
			

		public string Conno
		{
			get => _rec.Conno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Conno);
		}

		public string Brf
		{
			get => _rec.Brf.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Brf);
		}

		/// <summary>
		/// Flgs_0 to Flgs_7, and the later Flgs2, Flgs3 and Flgs4 groups, each map one-to-one onto
		/// the record member of the same name, so setting one flag leaves the others alone.
		/// </summary>
		public bool Flgs_0
		{
			get => _rec.Flgs_0;
			set => _rec.Flgs_0 = value;
		}

		public bool Flgs_1
		{
			get => _rec.Flgs_1;
			set => _rec.Flgs_1 = value;
		}

		public bool Flgs_2
		{
			get => _rec.Flgs_2;
			set => _rec.Flgs_2 = value;
		}

		public bool Flgs_3
		{
			get => _rec.Flgs_3;
			set => _rec.Flgs_3 = value;
		}

		public bool Flgs_4
		{
			get => _rec.Flgs_4;
			set => _rec.Flgs_4 = value;
		}

		public bool Flgs_5
		{
			get => _rec.Flgs_5;
			set => _rec.Flgs_5 = value;
		}

		public bool Flgs_6
		{
			get => _rec.Flgs_6;
			set => _rec.Flgs_6 = value;
		}

		public bool Flgs_7
		{
			get => _rec.Flgs_7;
			set => _rec.Flgs_7 = value;
		}

		public Span<byte> Pallets => _rec.Pallets;
			

		public Span<byte> Packages => _rec.Packages;
			

		public byte Dms
		{
			get => _rec.Dms;
			set => _rec.Dms = value;
		}

		public Span<byte> Cost => _rec.Cost;
			

		public byte Lno
		{
			get => _rec.Lno;
			set => _rec.Lno = value;
		}

		public uint Acno
		{
			get => _rec.Acno;
			set => _rec.Acno = value;
		}

		/// <summary>
		/// Date2, Time and Clock values are copied as whole values in both directions, with no
		/// conversion or range check here.
		/// </summary>
		public DK.Datatypes.Date2 Dat
		{
			get => _rec.Dat;
			set => _rec.Dat = value;
		}

		public string Lbrf
		{
			get => _rec.Lbrf.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Lbrf);
		}

		public string Invno
		{
			get => _rec.Invno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Invno);
		}

		/// <summary>
		/// Dates and times are separate members here (Ddate and Dtime, Edate and Etime), so setting
		/// one does not change its partner.
		/// </summary>
		public DK.Datatypes.Date2 Ddate
		{
			get => _rec.Ddate;
			set => _rec.Ddate = value;
		}

		public DK.Datatypes.Time Dtime
		{
			get => _rec.Dtime;
			set => _rec.Dtime = value;
		}

		public DK.Datatypes.Date2 Edate
		{
			get => _rec.Edate;
			set => _rec.Edate = value;
		}

		public DK.Datatypes.Time Etime
		{
			get => _rec.Etime;
			set => _rec.Etime = value;
		}

		public uint Aduid
		{
			get => _rec.Aduid;
			set => _rec.Aduid = value;
		}

		public ushort Cont
		{
			get => _rec.Cont;
			set => _rec.Cont = value;
		}

		public byte Stat
		{
			get => _rec.Stat;
			set => _rec.Stat = value;
		}

		public byte Outcome
		{
			get => _rec.Outcome;
			set => _rec.Outcome = value;
		}

		public DK.Datatypes.Date2 Adate
		{
			get => _rec.Adate;
			set => _rec.Adate = value;
		}

		public DK.Datatypes.Time Atime
		{
			get => _rec.Atime;
			set => _rec.Atime = value;
		}

		public DK.Datatypes.Clock Podclk
		{
			get => _rec.Podclk;
			set => _rec.Podclk = value;
		}

		public DK.Datatypes.Clock Arclk
		{
			get => _rec.Arclk;
			set => _rec.Arclk = value;
		}

		public bool Flgs2_0
		{
			get => _rec.Flgs2_0;
			set => _rec.Flgs2_0 = value;
		}

		public bool Flgs2_1
		{
			get => _rec.Flgs2_1;
			set => _rec.Flgs2_1 = value;
		}

		public bool Flgs2_2
		{
			get => _rec.Flgs2_2;
			set => _rec.Flgs2_2 = value;
		}

		public bool Flgs2_3
		{
			get => _rec.Flgs2_3;
			set => _rec.Flgs2_3 = value;
		}

		public bool Flgs2_4
		{
			get => _rec.Flgs2_4;
			set => _rec.Flgs2_4 = value;
		}

		public bool Flgs2_5
		{
			get => _rec.Flgs2_5;
			set => _rec.Flgs2_5 = value;
		}

		public bool Flgs2_6
		{
			get => _rec.Flgs2_6;
			set => _rec.Flgs2_6 = value;
		}

		public bool Flgs2_7
		{
			get => _rec.Flgs2_7;
			set => _rec.Flgs2_7 = value;
		}

		/// <summary>
		/// Acost is a separate span from Cost; writes into one do not go through the other's
		/// property.
		/// </summary>
		public Span<byte> Acost => _rec.Acost;
			

		public bool Flgs3_0
		{
			get => _rec.Flgs3_0;
			set => _rec.Flgs3_0 = value;
		}

		public bool Flgs3_1
		{
			get => _rec.Flgs3_1;
			set => _rec.Flgs3_1 = value;
		}

		public bool Flgs3_2
		{
			get => _rec.Flgs3_2;
			set => _rec.Flgs3_2 = value;
		}

		public bool Flgs3_3
		{
			get => _rec.Flgs3_3;
			set => _rec.Flgs3_3 = value;
		}

		public bool Flgs3_4
		{
			get => _rec.Flgs3_4;
			set => _rec.Flgs3_4 = value;
		}

		public bool Flgs3_5
		{
			get => _rec.Flgs3_5;
			set => _rec.Flgs3_5 = value;
		}

		public bool Flgs3_6
		{
			get => _rec.Flgs3_6;
			set => _rec.Flgs3_6 = value;
		}

		public bool Flgs3_7
		{
			get => _rec.Flgs3_7;
			set => _rec.Flgs3_7 = value;
		}

		public DK.Datatypes.Clock Laclk
		{
			get => _rec.Laclk;
			set => _rec.Laclk = value;
		}

		public string Lauser
		{
			get => _rec.Lauser.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Lauser);
		}

		public byte Loc
		{
			get => _rec.Loc;
			set => _rec.Loc = value;
		}

		public DK.Datatypes.Date2 Sdate
		{
			get => _rec.Sdate;
			set => _rec.Sdate = value;
		}

		public DK.Datatypes.Clock Cclk
		{
			get => _rec.Cclk;
			set => _rec.Cclk = value;
		}

		public string Cuser
		{
			get => _rec.Cuser.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Cuser);
		}

		public ushort Fspexpno
		{
			get => _rec.Fspexpno;
			set => _rec.Fspexpno = value;
		}

		public string Podref
		{
			get => _rec.Podref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Podref);
		}

		public byte Dcs
		{
			get => _rec.Dcs;
			set => _rec.Dcs = value;
		}

		public string Cusdref
		{
			get => _rec.Cusdref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Cusdref);
		}

		public byte Fbastatus
		{
			get => _rec.Fbastatus;
			set => _rec.Fbastatus = value;
		}

		public byte Trdms
		{
			get => _rec.Trdms;
			set => _rec.Trdms = value;
		}

		public ushort Dbn
		{
			get => _rec.Dbn;
			set => _rec.Dbn = value;
		}

		public byte Priority
		{
			get => _rec.Priority;
			set => _rec.Priority = value;
		}

		public DK.Datatypes.Clock Pnoclk
		{
			get => _rec.Pnoclk;
			set => _rec.Pnoclk = value;
		}

		public byte Dep
		{
			get => _rec.Dep;
			set => _rec.Dep = value;
		}

		public string Pbin
		{
			get => _rec.Pbin.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Pbin);
		}

		public string Parent
		{
			get => _rec.Parent.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Parent);
		}

		public byte Dv_sln
		{
			get => _rec.Dv_sln;
			set => _rec.Dv_sln = value;
		}

		public uint Dv_acno
		{
			get => _rec.Dv_acno;
			set => _rec.Dv_acno = value;
		}

		public ushort Dv_cont
		{
			get => _rec.Dv_cont;
			set => _rec.Dv_cont = value;
		}

		public DK.Datatypes.Clock Rpclock
		{
			get => _rec.Rpclock;
			set => _rec.Rpclock = value;
		}

		public bool Flgs4_0
		{
			get => _rec.Flgs4_0;
			set => _rec.Flgs4_0 = value;
		}

		public bool Flgs4_1
		{
			get => _rec.Flgs4_1;
			set => _rec.Flgs4_1 = value;
		}

		public bool Flgs4_2
		{
			get => _rec.Flgs4_2;
			set => _rec.Flgs4_2 = value;
		}

		public string Dtc
		{
			get => _rec.Dtc.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Dtc);
		}

		public Span<byte> Ndc => _rec.Ndc;
			

		public Span<byte> Net => _rec.Net;
			

		public string Dbr
		{
			get => _rec.Dbr.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Dbr);
		}

		public Span<byte> M_weight => _rec.M_weight;
			

		public DK.Datatypes.Clock Mw_clock
		{
			get => _rec.Mw_clock;
			set => _rec.Mw_clock = value;
		}

		public string Dsp_batch_ref
		{
			get => _rec.Dsp_batch_ref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Dsp_batch_ref);
		}

		public Span<byte> V_weight => _rec.V_weight;
			

		/// <summary>
		/// Numeric members such as this one are copied to and from the record unchanged; no
		/// property in this class validates its input.
		/// </summary>
		public uint V_divisor
		{
			get => _rec.V_divisor;
			set => _rec.V_divisor = value;
		}

		public Span<byte> Dc_weight => _rec.Dc_weight;
			

		public byte Dcwi
		{
			get => _rec.Dcwi;
			set => _rec.Dcwi = value;
		}

		public uint Dfad
		{
			get => _rec.Dfad;
			set => _rec.Dfad = value;
		}

		public byte Tpdsp
		{
			get => _rec.Tpdsp;
			set => _rec.Tpdsp = value;
		}

		public DK.Datatypes.Clock Due_date
		{
			get => _rec.Due_date;
			set => _rec.Due_date = value;
		}

		/// <summary>
		/// Sp1 reads and writes through the same string helpers as Delno.
		/// </summary>
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
	}
}
