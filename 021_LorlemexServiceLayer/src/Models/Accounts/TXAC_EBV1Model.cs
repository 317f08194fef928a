using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EBV1 record. Minord, Discper, Discam and Qminord are exposed only as raw byte
    /// spans with no setter, so callers must read and write those bytes themselves.
    /// </summary>
    public class TXAC_EBV1Model
    {
        /// <summary>
        /// Backing record for every property, including the byte spans.
        /// </summary>
        Entities.Accounts.TXAC_EBV1 _rec;
        /// <summary>
        /// Reference to the stored record for internal callers. Assigning through it replaces all
        /// fields but not RandomRecordNumber.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EBV1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal; the record number comes from the caller, not from the record.
        /// </summary>
        internal TXAC_EBV1Model(uint rrn, Entities.Accounts.TXAC_EBV1 rec)
        {
            // Stored before use; no property checks for an unset record.
            _rec = rec;
            // Set once here, since the property is get-only.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        /// <value>The Type.</value>
        public byte Type { get { return _rec.Type; } set { _rec.Type = value; } }
        /// <summary>
        /// Gets or sets the Number.
        /// </summary>
        /// <value>The Number.</value>
        public string Number { get { return Text.ToStringUnpadded(_rec.Number); } set { Text.ToTextLeftJustified(value, _rec.Number); } }
        /// <summary>
        /// Gets or sets the Ledger.
        /// </summary>
        /// <value>The Ledger.</value>
        public byte Ledger { get { return _rec.Ledger; } set { _rec.Ledger = value; } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
        /// <summary>
        /// Gets or sets the Flagb1 0.
        /// </summary>
        /// <value>The Flagb1 0.</value>
        public bool Flagb1_0 { get { return _rec.Flagb1_0; } set { _rec.Flagb1_0 = value; } }
        /// <summary>
        /// Gets the Minord.
        /// </summary>
        /// <value>The Minord.</value>
        public Span<byte> Minord => _rec.Minord;
        /// <summary>
        /// Gets the Discper.
        /// </summary>
        /// <value>The Discper.</value>
        public Span<byte> Discper => _rec.Discper;
        /// <summary>
        /// Gets the Discam.
        /// </summary>
        /// <value>The Discam.</value>
        public Span<byte> Discam => _rec.Discam;
        /// <summary>
        /// Gets the Qminord.
        /// </summary>
        /// <value>The Qminord.</value>
        public Span<byte> Qminord => _rec.Qminord;
        /// <summary>
        /// Gets or sets the Sp2.
        /// </summary>
        /// <value>The Sp2.</value>
        public string Sp2 { get { return Text.ToStringUnpadded(_rec.Sp2); } set { Text.ToTextLeftJustified(value, _rec.Sp2); } }
    }
}
