using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL18 (Web Site Image) for use by external entities.
    /// </summary>
    public class TXAC_URL18Model
    {
        private Entities.Accounts.TXAC_URL18 _rec;
        /// <summary>
        /// Gives internal code by-reference access to the stored record; replacing the record does
        /// not change RandomRecordNumber.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL18 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; rrn is stored outside the record.
        /// </summary>
        internal TXAC_URL18Model(uint rrn, Entities.Accounts.TXAC_URL18 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
        public ushort Idx { get => _rec.Idx; set => _rec.Idx = value; }
        /// <summary>
        /// Fb1_0 is a single flag taken straight from the record.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        /// <summary>
        /// Text fields are read unpadded and written left-justified into the record's fields.
        /// </summary>
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Url { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Url); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Url); }
    }
}
