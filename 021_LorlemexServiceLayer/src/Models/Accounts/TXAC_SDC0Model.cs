/*
 * Exposes one record, with its record number, as properties over the record held in _rec. Byte,
 * integer, flag and Time members pass straight through. Stkref is read with ToStringUnpadded and
 * written with ToTextRightJustified, while Sp1 is written with ToTextLeftJustified. Dch, Cdesc,
 * Lvalue, Uvalue, Lweight, Uweight and Pct are given out only as Span<byte>.
 */
using System;
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SDC0Model
    {
        private Entities.Accounts.TXAC_SDC0 _rec;
        internal ref Entities.Accounts.TXAC_SDC0 UnderlyingRecord => ref _rec;
        internal TXAC_SDC0Model(uint rrn, Entities.Accounts.TXAC_SDC0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        /// <summary>
        /// Set once in the constructor and not stored in _rec, so replacing the record by reference
        /// keeps it.
        /// </summary>
        public uint RandomRecordNumber { get; }
		public byte Type
		{
			get => _rec.Type;
			set => _rec.Type = value;
		}
		public byte Lno
		{
			get => _rec.Lno;
			set => _rec.Lno = value;
		}
		public uint Acc
		{
			get => _rec.Acc;
			set => _rec.Acc = value;
		}
		public byte Dms
		{
			get => _rec.Dms;
			set => _rec.Dms = value;
		}
		public ushort Rlpr
		{
			get => _rec.Rlpr;
			set => _rec.Rlpr = value;
		}
		/// <summary>
		/// These six members, like Pct below, have no setters or conversions; callers work on the
		/// returned spans, which as ref structs cannot outlive the stack frame that uses them.
		/// </summary>
		public Span<byte> Dch => _rec.Dch;
		public Span<byte> Cdesc => _rec.Cdesc;
		public Span<byte> Lvalue => _rec.Lvalue;
		public Span<byte> Uvalue => _rec.Uvalue;
		public Span<byte> Lweight => _rec.Lweight;
		public Span<byte> Uweight => _rec.Uweight;
		public string Stkref
		{
			get => _rec.Stkref.ToStringUnpadded();
			// Written right-justified, unlike Sp1 below; reading back uses ToStringUnpadded either
			// way.
			set => value.ToTextRightJustified(_rec.Stkref);
		}
		public Time Cutoff
		{
			get => _rec.Cutoff;
			set => _rec.Cutoff = value;
		}
		public byte Ctype
		{
			get => _rec.Ctype;
			set => _rec.Ctype = value;
		}
		public Span<byte> Pct => _rec.Pct;
		public bool Fb1_0
		{
			get => _rec.Fb1_0;
			set => _rec.Fb1_0 = value;
		}
		public bool Fb1_1
		{
			get => _rec.Fb1_1;
			set => _rec.Fb1_1 = value;
		}
		public bool Fb1_2
		{
			get => _rec.Fb1_2;
			set => _rec.Fb1_2 = value;
		}
		public byte Newdms
		{
			get => _rec.Newdms;
			set => _rec.Newdms = value;
		}
		public byte Pomdms
		{
			get => _rec.Pomdms;
			set => _rec.Pomdms = value;
		}
		public byte Lsgc
		{
			get => _rec.Lsgc;
			set => _rec.Lsgc = value;
		}
		public byte Usgc
		{
			get => _rec.Usgc;
			set => _rec.Usgc = value;
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
