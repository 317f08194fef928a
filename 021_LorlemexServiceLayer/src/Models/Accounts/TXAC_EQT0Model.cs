/*
 * Holds one TXAC_EQT0 record with its record number and exposes its fields as properties. Uint and
 * Clock values pass through unchanged. Text fields are converted by the Text helpers on every get
 * and set.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_EQT0Model
    {
        private TXAC_EQT0 _rec;

        /// <summary>
        /// Shares the record with the properties below, so edits made through either path stay in
        /// step.
        /// </summary>
        internal ref TXAC_EQT0 UnderlyingRecord => ref _rec;
        
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// The record number is stored apart from the record's fields and stays fixed for the
        /// model's lifetime.
        /// </summary>
        internal TXAC_EQT0Model(uint rrn, TXAC_EQT0 rec)
        {
            _rec   = rec;
            RandomRecordNumber = rrn;
        }
        
        public uint Id {
            get => _rec.Id;
            set => _rec.Id = value;
        }

        public string Name {
            get => Text.ToStringUnpadded(_rec.Name);
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }

        public string Descr {
            get => Text.ToStringUnpadded(_rec.Descr);
            set => Text.ToTextLeftJustified(value, _rec.Descr);
        }

        public Clock Created_clock {
            get => _rec.Created_clock;
            set => _rec.Created_clock = value;
        }

        public Clock Amended_clock {
            get => _rec.Amended_clock;
            set => _rec.Amended_clock = value;
        }

        public string Sp1 {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
