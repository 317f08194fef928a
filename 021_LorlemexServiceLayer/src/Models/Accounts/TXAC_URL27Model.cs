/*
 * Lets external code read and change one Accounts TXAC_URL27 record while keeping its record
 * number fixed. Type, Site, Lang and Uid are plain pass-throughs to the record. Terms, Display,
 * Url and Sp1 are strings converted to and from the record's text fields by the Kernel Text
 * helpers.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL27 (Coll Disclaimer) for use by external entities.
    /// </summary>
    public class TXAC_URL27Model
    {
        private Entities.Accounts.TXAC_URL27 _rec;
        /// <summary>
        /// Changes made through the properties and through this reference land on the same field,
        /// so each sees the other's writes.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL27 UnderlyingRecord => ref _rec;

        internal TXAC_URL27Model(uint rrn, Entities.Accounts.TXAC_URL27 rec)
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
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public string Terms { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Terms); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Terms); }
        public string Display { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Display); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Display); }
        /// <summary>
        /// Url is stored like the other text fields, with no check on its form.
        /// </summary>
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
