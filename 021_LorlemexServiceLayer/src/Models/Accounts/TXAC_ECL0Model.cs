using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_ECL0 record. Stkref and Sp1 are left-justified on write and unpadded on read.
    /// </summary>
    public class TXAC_ECL0Model
    {
        /// <summary>
        /// Sole storage for the record's fields.
        /// </summary>
        Entities.Accounts.TXAC_ECL0 _rec;
        /// <summary>
        /// Reference to the stored record; writes through it appear in the properties immediately.
        /// </summary>
        internal ref Entities.Accounts.TXAC_ECL0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; the record number is supplied separately from the record.
        /// </summary>
        internal TXAC_ECL0Model(uint rrn, Entities.Accounts.TXAC_ECL0 rec)
        {
            // All accessors depend on this assignment.
            _rec = rec;
            // Fixed for the model's lifetime; the property has no setter.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Typid.
        /// </summary>
        /// <value>The Typid.</value>
        public uint Typid { get { return _rec.Typid; } set { _rec.Typid = value; } }
        /// <summary>
        /// Gets or sets the Eqid.
        /// </summary>
        /// <value>The Eqid.</value>
        public uint Eqid { get { return _rec.Eqid; } set { _rec.Eqid = value; } }
        /// <summary>
        /// Gets or sets the Stkref.
        /// </summary>
        /// <value>The Stkref.</value>
        public string Stkref { get { return Text.ToStringUnpadded(_rec.Stkref); } set { Text.ToTextLeftJustified(value, _rec.Stkref); } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
