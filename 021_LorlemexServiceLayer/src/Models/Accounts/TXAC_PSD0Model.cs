/*
 * Wraps one TXAC_PSD0 record and the record number it belongs to, offering its two text members as
 * strings that the Text helpers convert on every get and set of the single _rec field.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PSD0Model
    {
        private TXAC_PSD0 _rec;
        internal ref TXAC_PSD0 UnderlyingRecord => ref _rec;

        internal TXAC_PSD0Model(uint rrn, TXAC_PSD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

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
