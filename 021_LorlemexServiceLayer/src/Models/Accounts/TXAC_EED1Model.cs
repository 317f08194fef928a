using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EED1 record. Only Sp1 is text; the other fields are copied through unchanged.
    /// </summary>
    public class TXAC_EED1Model
    {
        /// <summary>
        /// Backing record for every property.
        /// </summary>
        Entities.Accounts.TXAC_EED1 _rec;
        /// <summary>
        /// Reference to the stored record; replacing it keeps the current RandomRecordNumber.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EED1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal; the record number does not come from the record.
        /// </summary>
        internal TXAC_EED1Model(uint rrn, Entities.Accounts.TXAC_EED1 rec)
        {
            // Stored before any property is used.
            _rec = rec;
            // Set once; no setter exists.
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
        /// Gets or sets the Flg 0.
        /// </summary>
        /// <value>The Flg 0.</value>
        public bool Flg_0 { get { return _rec.Flg_0; } set { _rec.Flg_0 = value; } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
