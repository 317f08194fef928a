using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL25 (Stock Line) for use by external entities.
    /// </summary>
    public class TXAC_URL25Model
    {
        private Entities.Accounts.TXAC_URL25 _rec;
        /// <summary>
        /// Writes through this reference are seen by every property of the model.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL25 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; rrn is kept apart from the record and stays fixed.
        /// </summary>
        internal TXAC_URL25Model(uint rrn, Entities.Accounts.TXAC_URL25 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the random record number for this record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        /// <summary>
        /// Stk_line and Stkline_des are fixed-width text, read unpadded and written left-justified
        /// into the record's own fields.
        /// </summary>
        public string Stk_line { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Stk_line); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Stk_line); }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Stkline_des { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Stkline_des); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Stkline_des); }
        public string Sp2 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp2); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
    }
}
