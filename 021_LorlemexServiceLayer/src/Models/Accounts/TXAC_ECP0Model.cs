using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_ECP0 record. Ref and Sp1 are left-justified on write and unpadded on read.
    /// The numeric fields are copied through with no range checks.
    /// </summary>
    public class TXAC_ECP0Model
    {
        /// <summary>
        /// Backing record for every property of this model.
        /// </summary>
        Entities.Accounts.TXAC_ECP0 _rec;
        /// <summary>
        /// Reference to the stored record. Replacing the record through it does not update
        /// RandomRecordNumber.
        /// </summary>
        internal ref Entities.Accounts.TXAC_ECP0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal; the record number is not taken from the record's contents.
        /// </summary>
        internal TXAC_ECP0Model(uint rrn, Entities.Accounts.TXAC_ECP0 rec)
        {
            // Stored before use; accessors read this field directly.
            _rec = rec;
            // Only assignment of the number; it cannot change later.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Sln.
        /// </summary>
        /// <value>The Sln.</value>
        public byte Sln { get { return _rec.Sln; } set { _rec.Sln = value; } }
        /// <summary>
        /// Gets or sets the Cusac.
        /// </summary>
        /// <value>The Cusac.</value>
        public uint Cusac { get { return _rec.Cusac; } set { _rec.Cusac = value; } }
        /// <summary>
        /// Gets or sets the Site.
        /// </summary>
        /// <value>The Site.</value>
        public byte Site { get { return _rec.Site; } set { _rec.Site = value; } }
        /// <summary>
        /// Gets or sets the Typ.
        /// </summary>
        /// <value>The Typ.</value>
        public byte Typ { get { return _rec.Typ; } set { _rec.Typ = value; } }
        /// <summary>
        /// Gets or sets the Ref.
        /// </summary>
        /// <value>The Ref.</value>
        public string Ref { get { return Text.ToStringUnpadded(_rec.Ref); } set { Text.ToTextLeftJustified(value, _rec.Ref); } }
        /// <summary>
        /// Gets or sets the Access.
        /// </summary>
        /// <value>The Access.</value>
        public byte Access { get { return _rec.Access; } set { _rec.Access = value; } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
