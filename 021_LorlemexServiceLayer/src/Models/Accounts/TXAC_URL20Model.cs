using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL20 (Lib URL) for use by external entities.
    /// </summary>
    public class TXAC_URL20Model
    {
        private Entities.Accounts.TXAC_URL20 _rec;
        /// <summary>
        /// Changes made through this reference show up in every property of this model.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL20 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is stored apart from the record and cannot be reassigned.
        /// </summary>
        internal TXAC_URL20Model(uint rrn, Entities.Accounts.TXAC_URL20 rec)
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
        /// Ref is fixed-width text, read unpadded and written left-justified, just like Sp1 and Url
        /// below.
        /// </summary>
        public string Ref { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ref); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Ref); }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
    }
}
