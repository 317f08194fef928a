using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    ///     Represents a facade of the Accounts entity TXAC_URL13 (Address) for use by external entities.
    /// </summary>
    public class TXAC_URL13Model
    {
        /// <summary>
        /// The model keeps its own copy of the record in this field; every property below reads and
        /// writes through it rather than through the object passed to the constructor.
        /// </summary>
        private Entities.Accounts.TXAC_URL13 _rec;
        /// <summary>
        /// Returns a reference to the field itself, so code in this assembly can read, modify or
        /// replace the whole record held by this model.
        /// </summary>
        internal ref Entities.Accounts.TXAC_URL13 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly can build a model; the record number is kept apart from
        /// the record.
        /// </summary>
        internal TXAC_URL13Model(uint rrn, Entities.Accounts.TXAC_URL13 rec)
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
        /// Text getters go through ToStringUnpadded and setters hand the record's own field to
        /// ToTextLeftJustified to fill.
        /// </summary>
        public string Stk { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Stk); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Stk); }
        public byte Idx { get => _rec.Idx; set => _rec.Idx = value; }
        public ushort Lang { get => _rec.Lang; set => _rec.Lang = value; }
        public string Sp1 { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Data { get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Data); set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Data); }
    }
}
