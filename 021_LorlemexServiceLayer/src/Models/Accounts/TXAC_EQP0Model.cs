/*
 * Holds one TXAC_EQP0 record and its record number, and exposes the fields as properties over that
 * single record. Uint and Clock fields pass straight through. Text fields are converted by the
 * Text helpers on each access. Descr is handed out as raw bytes rather than text.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_EQP0Model
    {
        private TXAC_EQP0 _rec;

        /// <summary>
        /// Internal callers get the same storage the properties read and write, not a separate
        /// snapshot.
        /// </summary>
        internal ref TXAC_EQP0 UnderlyingRecord => ref _rec;
        
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Only code in the same assembly can build a model. The record number given here cannot be
        /// changed later.
        /// </summary>
        internal TXAC_EQP0Model(uint rrn, TXAC_EQP0 rec)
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

        /// <summary>
        /// There is no setter and no text conversion. The contents can only be changed by writing
        /// through the returned span.
        /// </summary>
        public Span<byte> Descr => _rec.Descr;

        public uint Manid {
            get => _rec.Manid;
            set => _rec.Manid = value;
        }

        public string Stkref {
            get => Text.ToStringUnpadded(_rec.Stkref);
            set => Text.ToTextLeftJustified(value, _rec.Stkref);
        }

        public uint Eqfid {
            get => _rec.Eqfid;
            set => _rec.Eqfid = value;
        }

        public string Manref {
            get => Text.ToStringUnpadded(_rec.Manref);
            set => Text.ToTextLeftJustified(value, _rec.Manref);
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
