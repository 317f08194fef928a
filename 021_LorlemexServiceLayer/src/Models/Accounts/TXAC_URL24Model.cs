using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL24 (LibURLList) for use by external entities.
    /// </summary>
    public class TXAC_URL24Model
    {
        private Entities.Accounts.TXAC_URL24 _rec;
        /// <summary>
        /// Internal code can modify or replace the stored record through this reference.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL24 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number lives outside the record and has no setter.
        /// </summary>
        internal TXAC_URL24Model(uint rrn, Entities.Accounts.TXAC_URL24 rec)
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
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        /// <summary>
        /// Catnos, Sp1 and Sp2 are fixed-width text. Reading strips padding, and writing fills the
        /// existing field left-justified.
        /// </summary>
        public string Catnos { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Catnos); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Catnos); }
        public string Sp2 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
    }
}
