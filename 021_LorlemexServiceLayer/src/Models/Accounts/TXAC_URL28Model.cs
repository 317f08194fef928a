using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL28 (Eform) for use by external entities.
    /// </summary>
    public class TXAC_URL28Model
    {
        private Entities.Accounts.TXAC_URL28 _rec;
        /// <summary>
        /// Internal code can modify or replace the stored record through this reference;
        /// RandomRecordNumber is not part of it.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL28 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only this assembly can create the model; rrn has no setter.
        /// </summary>
        internal TXAC_URL28Model(uint rrn, Entities.Accounts.TXAC_URL28 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public ushort Eat { get => _rec.Eat; set => _rec.Eat = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        /// <summary>
        /// Des and Sp1 are fixed-width text, read unpadded and written left-justified into the
        /// record's fields.
        /// </summary>
        public string Des { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Des); }
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
