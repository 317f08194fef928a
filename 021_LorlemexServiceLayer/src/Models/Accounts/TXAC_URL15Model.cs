/*
 * Gives callers outside the assembly read and write access to one Accounts TXAC_URL15 record and
 * the record number it was loaded with. Numeric properties pass straight through to the record's
 * fields, and the four text properties convert through the Kernel Text helpers. Only code in this
 * assembly can create an instance or reach the raw record.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL15 (Sup Adrline) for use by external entities.
    /// </summary>
    public class TXAC_URL15Model
    {
        private Entities.Accounts.TXAC_URL15 _rec;
        /// <summary>
        /// A ref return, so internal callers can overwrite the held record in place.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL15 UnderlyingRecord => ref _rec;

        internal TXAC_URL15Model(uint rrn, Entities.Accounts.TXAC_URL15 rec)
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
        public uint Cuid { get => _rec.Cuid; set => _rec.Cuid = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public uint Nuid { get => _rec.Nuid; set => _rec.Nuid = value; }
        /// <summary>
        /// Like Url, Descr and Sp2, this is converted on each read and write rather than cached.
        /// </summary>
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
        public string Descr { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Descr); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Descr); }
        public string Sp2 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
    }
}
