/*
 * Holds one TXAC_EQF0 record with the record number it was loaded under, and exposes the record's
 * fields as properties. Numeric and Clock values pass straight through. Text fields go through the
 * Text helpers on every get and set, so the model caches nothing.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_EQF0Model
    {
        private TXAC_EQF0 _rec;

        /// <summary>
        /// Returns a reference to the same record the properties use, so changes made through
        /// either path are seen by the other.
        /// </summary>
        internal ref TXAC_EQF0 UnderlyingRecord => ref _rec;
        
        public uint RandomRecordNumber { get; }

        internal TXAC_EQF0Model(uint rrn, TXAC_EQF0 rec)
        {
            _rec   = rec;
            RandomRecordNumber = rrn;
        }
        
        public uint Manid {
            get => _rec.Manid;
            set => _rec.Manid = value;
        }

        public uint Id {
            get => _rec.Id;
            set => _rec.Id = value;
        }

        public string Name {
            get => Text.ToStringUnpadded(_rec.Name);
            // The setter assigns nothing itself. Any change to the record happens inside
            // Text.ToTextLeftJustified, through the field passed to it.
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
