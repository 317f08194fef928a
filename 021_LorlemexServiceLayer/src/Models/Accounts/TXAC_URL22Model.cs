using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL22 (Format URL) for use by external entities.
    /// </summary>
    public class TXAC_URL22Model
    {
        private Entities.Accounts.TXAC_URL22 _rec;
        /// <summary>
        /// Property writes and writes through this reference land in the same stored record.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL22 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is kept separate and is set only here.
        /// </summary>
        internal TXAC_URL22Model(uint rrn, Entities.Accounts.TXAC_URL22 rec)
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
        public byte Id { get => _rec.Id; set => _rec.Id = value; }
        /// <summary>
        /// Url and Sp1 are written left-justified into fixed-width fields and read back unpadded.
        /// </summary>
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
