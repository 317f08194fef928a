using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EED2 record. Only Sp1 is text; the numeric fields pass through unchanged.
    /// </summary>
    public class TXAC_EED2Model
    {
        /// <summary>
        /// Sole storage for the record's fields.
        /// </summary>
        Entities.Accounts.TXAC_EED2 _rec;
        /// <summary>
        /// Reference to the stored record; writes through it appear in the properties at once.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EED2 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; the record number is supplied separately.
        /// </summary>
        internal TXAC_EED2Model(uint rrn, Entities.Accounts.TXAC_EED2 rec)
        {
            // Every accessor depends on this field.
            _rec = rec;
            // Fixed for the model's lifetime.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public byte Id { get { return _rec.Id; } set { _rec.Id = value; } }
        /// <summary>
        /// Gets or sets the Site.
        /// </summary>
        /// <value>The Site.</value>
        public ushort Site { get { return _rec.Site; } set { _rec.Site = value; } }
        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        /// <value>The Type.</value>
        public ushort Type { get { return _rec.Type; } set { _rec.Type = value; } }
        /// <summary>
        /// Gets or sets the Source.
        /// </summary>
        /// <value>The Source.</value>
        public byte Source { get { return _rec.Source; } set { _rec.Source = value; } }
        /// <summary>
        /// Gets or sets the Sequence.
        /// </summary>
        /// <value>The Sequence.</value>
        public uint Sequence { get { return _rec.Sequence; } set { _rec.Sequence = value; } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
