/*
 * Wraps one record with its record number behind properties. Numeric members pass straight
 * through; Stkref and Sp1 are read with ToStringUnpadded and written with ToTextLeftJustified; Mdq
 * is exposed raw as a Span<byte>. Every property acts on the one record in _rec, which
 * UnderlyingRecord hands out by reference.
 */
using System;
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SCL0Model
    {
        private Entities.Accounts.TXAC_SCL0 _rec;
        internal ref Entities.Accounts.TXAC_SCL0 UnderlyingRecord => ref _rec;
        internal TXAC_SCL0Model(uint rrn, Entities.Accounts.TXAC_SCL0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public uint Docuid
		{
			get => _rec.Docuid;
			set => _rec.Docuid = value;
		}
		public ushort Item
		{
			get => _rec.Item;
			set => _rec.Item = value;
		}
		public byte Type
		{
			get => _rec.Type;
			set => _rec.Type = value;
		}
		public uint Cmpuid
		{
			get => _rec.Cmpuid;
			set => _rec.Cmpuid = value;
		}
		public uint Soluid
		{
			get => _rec.Soluid;
			set => _rec.Soluid = value;
		}
		/// <summary>
		/// Mdq has no setter, so this property cannot replace it; its bytes are reached only
		/// through the span it returns.
		/// </summary>
		public Span<byte> Mdq => _rec.Mdq;
		public string Stkref
		{
			get => _rec.Stkref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Stkref);
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
