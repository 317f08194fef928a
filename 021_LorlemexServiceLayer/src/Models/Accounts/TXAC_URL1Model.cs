using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL1 (Web) for use by external entities.
    /// </summary>
    public class TXAC_URL1Model
    {
        private Entities.Accounts.TXAC_URL1 _rec;
        /// <summary>
        /// Internal by-reference access to the stored record; RandomRecordNumber is not held in it.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only this assembly can construct the model; rrn is fixed from here on.
        /// </summary>
        internal TXAC_URL1Model(uint rrn, Entities.Accounts.TXAC_URL1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        /// <summary>
        /// Ref, Sp1 and Url all convert between padded record text and plain strings in the same
        /// way.
        /// </summary>
        public string Ref { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ref); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Ref); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
    }
}
