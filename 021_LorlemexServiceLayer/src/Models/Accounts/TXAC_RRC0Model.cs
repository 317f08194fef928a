/*
 * Wraps one TXAC_RRC0 record and its record number. Its two text members are given as strings
 * converted by the Text helpers, and its two byte members are read and written straight on the
 * single _rec field.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_RRC0Model
    {
        private TXAC_RRC0 _rec;
        /// <summary>
        /// The ref return lets internal code replace the record these properties read.
        /// </summary>
        internal ref TXAC_RRC0 UnderlyingRecord => ref _rec;

        internal TXAC_RRC0Model(uint rrn, TXAC_RRC0 rec)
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

        public byte Ca_equiv
        {
            get => _rec.Ca_equiv;
            set => _rec.Ca_equiv = value;
        }

        public byte Amazon_equiv
        {
            get => _rec.Amazon_equiv;
            set => _rec.Amazon_equiv = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
