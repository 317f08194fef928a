/*
 * Wraps one record with its record number. Pln, Sup, Uid and Cont pass straight through to _rec,
 * while Ref and Sp1 are read with ToStringUnpadded and written through ToTextLeftJustified into
 * the record's own fields.
 */
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SDF0Model
    {
        private Entities.Accounts.TXAC_SDF0 _rec;
        internal ref Entities.Accounts.TXAC_SDF0 UnderlyingRecord => ref _rec;
        internal TXAC_SDF0Model(uint rrn, Entities.Accounts.TXAC_SDF0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public byte Pln
		{
			get => _rec.Pln;
			set => _rec.Pln = value;
		}
		public uint Sup
		{
			get => _rec.Sup;
			set => _rec.Sup = value;
		}
		public uint Uid
		{
			get => _rec.Uid;
			set => _rec.Uid = value;
		}
		/// <summary>
		/// Cont here is a ushort passed straight through, not text as the Cont member of
		/// TXAC_SCI0Model is.
		/// </summary>
		public ushort Cont
		{
			get => _rec.Cont;
			set => _rec.Cont = value;
		}
		public string Ref
		{
			get => _rec.Ref.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Ref);
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
