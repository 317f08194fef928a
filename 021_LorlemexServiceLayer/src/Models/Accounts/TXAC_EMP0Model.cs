using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EMP0 record. All three fields are text, unpadded on read and left-justified
    /// on write.
    /// </summary>
    public class TXAC_EMP0Model
    {
        /// <summary>
        /// Backing record for every property.
        /// </summary>
        Entities.Accounts.TXAC_EMP0 _rec;
        /// <summary>
        /// Reference to the stored record for internal callers.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EMP0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal; the record number does not come from the record.
        /// </summary>
        internal TXAC_EMP0Model(uint rrn, Entities.Accounts.TXAC_EMP0 rec)
        {
            // Stored before any property is used.
            _rec = rec;
            // Set once for the model's lifetime.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Ref.
        /// </summary>
        /// <value>The Ref.</value>
        public string Ref { get { return Text.ToStringUnpadded(_rec.Ref); } set { Text.ToTextLeftJustified(value, _rec.Ref); } }
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        /// <value>The Name.</value>
        public string Name { get { return Text.ToStringUnpadded(_rec.Name); } set { Text.ToTextLeftJustified(value, _rec.Name); } }
        /// <summary>
        /// Gets or sets the Spare.
        /// </summary>
        /// <value>The Spare.</value>
        public string Spare { get { return Text.ToStringUnpadded(_rec.Spare); } set { Text.ToTextLeftJustified(value, _rec.Spare); } }
    }
}
