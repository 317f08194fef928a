/*
 * Wraps one Accounts TXAC_URL16 record with its record number for use outside the assembly,
 * passing each property through to the record field of the same name. The numeric fields are used
 * as they are, and the three text fields go through ToStringUnpadded when read and
 * ToTextLeftJustified when written.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL16 (Biblio Link) for use by external entities.
    /// </summary>
    public class TXAC_URL16Model
    {
        private Entities.Accounts.TXAC_URL16 _rec;
        internal ref Entities.Accounts.TXAC_URL16 UnderlyingRecord => ref _rec;

        internal TXAC_URL16Model(uint rrn, Entities.Accounts.TXAC_URL16 rec)
        {
            _rec = rec;
            // The record number is fixed here and has no setter, unlike every record-field
            // property below.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Id { get => _rec.Id; set => _rec.Id = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        /// <summary>
        /// Each read builds a new string from the field.
        /// </summary>
        public string Value { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Value); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Value); }
        public string Sp2 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
    }
}
