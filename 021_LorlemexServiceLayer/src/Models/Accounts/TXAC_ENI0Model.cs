using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_ENI0 record. Ref is right-justified on write while Sp1 is left-justified;
    /// both are unpadded on read.
    /// </summary>
    public class TXAC_ENI0Model
    {
        /// <summary>
        /// Sole storage for the record's fields.
        /// </summary>
        Entities.Accounts.TXAC_ENI0 _rec;
        /// <summary>
        /// Reference to the stored record; replacing it leaves RandomRecordNumber unchanged.
        /// </summary>
        internal ref Entities.Accounts.TXAC_ENI0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; the record number is supplied separately.
        /// </summary>
        internal TXAC_ENI0Model(uint rrn, Entities.Accounts.TXAC_ENI0 rec)
        {
            // Every accessor depends on this field.
            _rec = rec;
            // Only assignment of the number; it cannot change afterwards.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Itype.
        /// </summary>
        /// <value>The Itype.</value>
        public byte Itype { get { return _rec.Itype; } set { _rec.Itype = value; } }
        /// <summary>
        /// Gets or sets the Ref.
        /// </summary>
        /// <value>The Ref.</value>
        public string Ref { get { return Text.ToStringUnpadded(_rec.Ref); } set { Text.ToTextRightJustified(value, _rec.Ref); } }
        /// <summary>
        /// Gets or sets the Uid.
        /// </summary>
        /// <value>The Uid.</value>
        public ushort Uid { get { return _rec.Uid; } set { _rec.Uid = value; } }
        /// <summary>
        /// Gets or sets the Sort.
        /// </summary>
        /// <value>The Sort.</value>
        public uint Sort { get { return _rec.Sort; } set { _rec.Sort = value; } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
