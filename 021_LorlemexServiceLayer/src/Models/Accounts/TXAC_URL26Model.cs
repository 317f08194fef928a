using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL26 (Deliv Note) for use by external entities.
    /// </summary>
    public class TXAC_URL26Model
    {
        private Entities.Accounts.TXAC_URL26 _rec;
        /// <summary>
        /// Gives internal code direct access to the stored record; RandomRecordNumber is unaffected
        /// by changes to it.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL26 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only this assembly can construct the model; rrn cannot be changed later.
        /// </summary>
        internal TXAC_URL26Model(uint rrn, Entities.Accounts.TXAC_URL26 rec)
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
        /// Delno, Sp1 and Url convert between padded record text and plain strings through the same
        /// helper pair.
        /// </summary>
        public string Delno { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Delno); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Delno); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
    }
}
