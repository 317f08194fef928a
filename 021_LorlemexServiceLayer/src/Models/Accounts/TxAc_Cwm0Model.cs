using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one statistics record and keeps the record number it was read under, so the record can
    /// be written back to the same slot.
    /// </summary>
    public class TXAC_CWM0Model
    {
        private TXAC_CWM0 _rec;
        /// <summary>
        /// Returns the stored record by reference, so callers see writes made through the
        /// properties and their own writes reach it as well.
        /// </summary>
        internal ref TXAC_CWM0 UnderlyingRecord => ref _rec;

        // ### Constructors

        internal TXAC_CWM0Model(uint rrn, TXAC_CWM0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        // ### Methods & Properties

        // -- Random Record Number

        public uint RandomRecordNumber { get; }

        // -- Text - Description

        /// <summary>
        /// Text - Description.
        /// </summary>
        public string Des
        {
            // Padding is trimmed on read. A stored value that ends in pad characters therefore
            // comes back shorter than it was written.
            get => Text.ToStringUnpadded(_rec.Des);
            // Writes into the record's own fixed-width field, not into a new buffer.
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        // -- Number 9.0 - Item Statistic   (language specific 34397)

        /// <summary>
        /// Number 9.0 - Item Statistic   (language specific 34397).
        /// </summary>
        public uint Istat
        {
            get => _rec.Istat;
            set => _rec.Istat = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }

        // -- Number 9.0 - Statistic Value for System Field: @HD003(PreOpen )   (language specific id: 36688)

        /// <summary>
        /// Number 9.0 - Statistic Value for System Field: @HD003(PreOpen )   (language specific id: 36688).
        /// </summary>
        public uint Pstat
        {
            get => _rec.Pstat;
            set => _rec.Pstat = value;
        }

        // -- Number 9.0 - Statistic Value for System Field: @HD002(Update Opt.)   (language specific id: 36687)

        /// <summary>
        /// Number 9.0 - Statistic Value for System Field: @HD002(Update Opt.)   (language specific id: 36687).
        /// </summary>
        public uint Ustat
        {
            get => _rec.Ustat;
            set => _rec.Ustat = value;
        }

        // -- Spare - 15 characters

        /// <summary>
        /// Spare - 15 characters.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
