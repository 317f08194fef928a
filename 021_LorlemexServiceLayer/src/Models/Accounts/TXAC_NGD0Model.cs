/*
 * Wraps an Ent.TXAC_NGD0 record and its record number. It exposes only two text members, each read
 * without padding and written left-justified into the private _rec field.
 */
using Lorlemex.Kernel.Datatypes;
using Ent = Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_NGD0Model
    {
        internal TXAC_NGD0Model(uint rrn, Ent.TXAC_NGD0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        internal ref Ent.TXAC_NGD0 UnderlyingRecord => ref _rec;
        private Ent.TXAC_NGD0 _rec;

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
