using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL17 (Web Server) for use by external entities.
    /// </summary>
    public class TXAC_URL17Model
    {
        private Entities.Accounts.TXAC_URL17 _rec;
        /// <summary>
        /// Writes through this reference and through the properties affect the same stored record.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL17 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed at construction and stays apart from the record.
        /// </summary>
        internal TXAC_URL17Model(uint rrn, Entities.Accounts.TXAC_URL17 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public uint Id { get => _rec.Id; set => _rec.Id = value; }
        public byte Changed { get => _rec.Changed; set => _rec.Changed = value; }
        public byte Priority { get => _rec.Priority; set => _rec.Priority = value; }
        /// <summary>
        /// Url and Sp1 are written left-justified into the record's existing fields and read back
        /// unpadded.
        /// </summary>
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
