/*
 * Exposes one Accounts TXAC_URL23 record, together with the record number it was created with, as
 * read-write properties for external callers. Type, Etype, Id, Mtype and Lang map directly onto
 * record fields. Sp1, Data and Sp2 are translated through the Kernel Text helpers each time they
 * are read or set.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL23 (FilmOnDemand) for use by external entities.
    /// </summary>
    public class TXAC_URL23Model
    {
        private Entities.Accounts.TXAC_URL23 _rec;
        internal ref Entities.Accounts.TXAC_URL23 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so instances come only from code in this assembly that already holds a record
        /// and its number.
        /// </summary>
        internal TXAC_URL23Model(uint rrn, Entities.Accounts.TXAC_URL23 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public byte Etype { get => _rec.Etype; set => _rec.Etype = value; }
        public uint Id { get => _rec.Id; set => _rec.Id = value; }
        public byte Mtype { get => _rec.Mtype; set => _rec.Mtype = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Data { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Data); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Data); }
        public string Sp2 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
    }
}
