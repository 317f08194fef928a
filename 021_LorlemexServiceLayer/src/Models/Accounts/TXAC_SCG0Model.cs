/*
 * Wraps one record together with the record number it was created with, and exposes its two text
 * members as strings: reads go through ToStringUnpadded, and writes hand the new value and the
 * record's field to ToTextLeftJustified.
 */
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SCG0Model
    {
        private Entities.Accounts.TXAC_SCG0 _rec;
        internal ref Entities.Accounts.TXAC_SCG0 UnderlyingRecord => ref _rec;
        internal TXAC_SCG0Model(uint rrn, Entities.Accounts.TXAC_SCG0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public string Des
		{
			get => _rec.Des.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Des);
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
