using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL19 (Entity URL) for use by external entities.
    /// </summary>
    public class TXAC_URL19Model
    {
        private Entities.Accounts.TXAC_URL19 _rec;
        /// <summary>
        /// Property access and this reference both operate on the same field.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL19 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is set once here and has no setter.
        /// </summary>
        internal TXAC_URL19Model(uint rrn, Entities.Accounts.TXAC_URL19 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public uint Ebg { get => _rec.Ebg; set => _rec.Ebg = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        /// <summary>
        /// Url and Sp1 are fixed-width text; setting them fills the record's existing field, not a
        /// new string.
        /// </summary>
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
