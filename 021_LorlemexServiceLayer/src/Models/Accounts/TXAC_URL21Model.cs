/*
 * Presents one Accounts TXAC_URL21 record and its record number to code outside the assembly.
 * Type, Site, Mtype and Lang pass straight through to the record. Ref, Sp1 and Data are converted
 * between strings and the record's text fields by the Kernel Text helpers on every access.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL21 (Library) for use by external entities.
    /// </summary>
    public class TXAC_URL21Model
    {
        private Entities.Accounts.TXAC_URL21 _rec;
        /// <summary>
        /// Lets internal code read or replace the whole record without going field by field.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL21 UnderlyingRecord => ref _rec;

        internal TXAC_URL21Model(uint rrn, Entities.Accounts.TXAC_URL21 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public string Ref { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ref); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Ref); }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public byte Mtype { get => _rec.Mtype; set => _rec.Mtype = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        /// <summary>
        /// Writing Data changes only the held record; nothing in this class saves it.
        /// </summary>
        public string Data { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Data); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Data); }
    }
}
