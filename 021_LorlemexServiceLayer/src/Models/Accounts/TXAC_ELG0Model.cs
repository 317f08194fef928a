using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_ELG0 record. Des, Fdes and Sp1 are unpadded on read and left-justified on
    /// write.
    /// </summary>
    public class TXAC_ELG0Model
    {
        /// <summary>
        /// Sole storage for the record's fields.
        /// </summary>
        Entities.Accounts.TXAC_ELG0 _rec;
        /// <summary>
        /// Reference to the stored record; writes through it are visible through the properties.
        /// </summary>
        internal ref Entities.Accounts.TXAC_ELG0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; the record number is passed separately from the record.
        /// </summary>
        internal TXAC_ELG0Model(uint rrn, Entities.Accounts.TXAC_ELG0 rec)
        {
            // All accessors read this field.
            _rec = rec;
            // Fixed here since the property has no setter.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Ebg.
        /// </summary>
        /// <value>The Ebg.</value>
        public uint Ebg { get { return _rec.Ebg; } set { _rec.Ebg = value; } }
        /// <summary>
        /// Gets or sets the Lan.
        /// </summary>
        /// <value>The Lan.</value>
        public byte Lan { get { return _rec.Lan; } set { _rec.Lan = value; } }
        /// <summary>
        /// Gets or sets the Des.
        /// </summary>
        /// <value>The Des.</value>
        public string Des { get { return Text.ToStringUnpadded(_rec.Des); } set { Text.ToTextLeftJustified(value, _rec.Des); } }
        /// <summary>
        /// Gets or sets the Fdes.
        /// </summary>
        /// <value>The Fdes.</value>
        public string Fdes { get { return Text.ToStringUnpadded(_rec.Fdes); } set { Text.ToTextLeftJustified(value, _rec.Fdes); } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
