/*
 * Exposes one record, with the record number given at construction, as properties that all act on
 * the one record held in _rec. Integer, flag and Clock members pass straight through. Text members
 * are read with ToStringUnpadded and written through ToTextLeftJustified, except Stkref, which is
 * written through ToTextRightJustified. Weight, Tarewgt, Mweight, V_weight and Dc_weight are only
 * handed out as Span<byte>.
 */
using System;
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SCM0Model
    {
        private Entities.Accounts.TXAC_SCM0 _rec;
        /// <summary>
        /// Hands out the field by reference, so internal code that reads the record back or swaps
        /// it sees and affects the same data as these properties.
        /// </summary>
        internal ref Entities.Accounts.TXAC_SCM0 UnderlyingRecord => ref _rec;
        internal TXAC_SCM0Model(uint rrn, Entities.Accounts.TXAC_SCM0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        /// <summary>
        /// Fixed at construction and kept apart from _rec, so replacing the record through
        /// UnderlyingRecord leaves it unchanged.
        /// </summary>
        public uint RandomRecordNumber { get; }
		public string Ref
		{
			get => _rec.Ref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Ref);
		}
		public uint Uid
		{
			get => _rec.Uid;
			set => _rec.Uid = value;
		}
		public uint Parent
		{
			get => _rec.Parent;
			set => _rec.Parent = value;
		}
		public byte Loc
		{
			get => _rec.Loc;
			set => _rec.Loc = value;
		}
		public string Bin
		{
			get => _rec.Bin.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Bin);
		}
		public byte Type
		{
			get => _rec.Type;
			set => _rec.Type = value;
		}
		public string Stkref
		{
			get => _rec.Stkref.ToStringUnpadded();
			// Unlike the other text setters here, this one calls ToTextRightJustified; the getter
			// still uses ToStringUnpadded, so a value written and read back goes through two
			// different helpers.
			set => value.ToTextRightJustified(_rec.Stkref);
		}
		public uint Length
		{
			get => _rec.Length;
			set => _rec.Length = value;
		}
		public uint Width
		{
			get => _rec.Width;
			set => _rec.Width = value;
		}
		public uint Height
		{
			get => _rec.Height;
			set => _rec.Height = value;
		}
		/// <summary>
		/// Weight has no setter and no conversion; because Span is a ref struct, callers can use
		/// the span only on the stack, not store it in a class field.
		/// </summary>
		public Span<byte> Weight => _rec.Weight;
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
		public bool Fb1_3
		{
			get => _rec.Fb1_3;
			set => _rec.Fb1_3 = value;
		}
		public bool Fb1_4
		{
			get => _rec.Fb1_4;
			set => _rec.Fb1_4 = value;
		}
		public Span<byte> Tarewgt => _rec.Tarewgt;
		public string Delno
		{
			get => _rec.Delno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Delno);
		}
		public ushort Pkgno
		{
			get => _rec.Pkgno;
			set => _rec.Pkgno = value;
		}
		public string Trackno
		{
			get => _rec.Trackno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Trackno);
		}
		public Clock Dtc
		{
			get => _rec.Dtc;
			set => _rec.Dtc = value;
		}
		public string Opid
		{
			get => _rec.Opid.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Opid);
		}
		public string Dbr
		{
			get => _rec.Dbr.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Dbr);
		}
		public Span<byte> Mweight => _rec.Mweight;
		public Clock Mw_clock
		{
			get => _rec.Mw_clock;
			set => _rec.Mw_clock = value;
		}
		public Span<byte> V_weight => _rec.V_weight;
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
		public string Alias
		{
			get => _rec.Alias.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Alias);
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
