/*
 * Exposes one record, with the record number it is paired with, as properties over _rec. Ref, Sp1
 * and the eight text members Tl1 to Tl8 are read with ToStringUnpadded and written through
 * ToTextLeftJustified. Type, Dtd and Flg_0 pass straight through, and Cdp is only handed out as
 * Span<byte>.
 */
using System;
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SDN0Model
    {
        private Entities.Accounts.TXAC_SDN0 _rec;
        /// <summary>
        /// Returned by reference, so internal code works on this model's record itself rather than
        /// a separate value.
        /// </summary>
        internal ref Entities.Accounts.TXAC_SDN0 UnderlyingRecord => ref _rec;
        internal TXAC_SDN0Model(uint rrn, Entities.Accounts.TXAC_SDN0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public byte Type
		{
			get => _rec.Type;
			set => _rec.Type = value;
		}
		public string Ref
		{
			get => _rec.Ref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Ref);
		}
		/// <summary>
		/// Each of Tl1 to Tl8 is its own field with the same conversion, so setting one leaves the
		/// others unchanged.
		/// </summary>
		public string Tl1
		{
			get => _rec.Tl1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl1);
		}
		public string Tl2
		{
			get => _rec.Tl2.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl2);
		}
		public string Tl3
		{
			get => _rec.Tl3.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl3);
		}
		public string Tl4
		{
			get => _rec.Tl4.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl4);
		}
		public string Tl5
		{
			get => _rec.Tl5.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl5);
		}
		public string Tl6
		{
			get => _rec.Tl6.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl6);
		}
		public string Tl7
		{
			get => _rec.Tl7.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl7);
		}
		public string Tl8
		{
			get => _rec.Tl8.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Tl8);
		}
		public byte Dtd
		{
			get => _rec.Dtd;
			set => _rec.Dtd = value;
		}
		/// <summary>
		/// No setter; the bytes are reached only through the returned span, which cannot be stored
		/// in a class field.
		/// </summary>
		public Span<byte> Cdp => _rec.Cdp;
		public bool Flg_0
		{
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
