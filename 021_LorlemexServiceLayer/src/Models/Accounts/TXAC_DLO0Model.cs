/*
 * Wraps a TXAC_DLO0 record and its record number. It exposes the two text fields, Des and Sp1, as
 * strings converted with ToStringUnpadded on read and ToTextLeftJustified on write.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DLO0Model
    {
        private Entities.Accounts.TXAC_DLO0 _rec;
        internal ref Entities.Accounts.TXAC_DLO0 UnderlyingRecord => ref _rec;
        internal TXAC_DLO0Model(uint rrn, Entities.Accounts.TXAC_DLO0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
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
