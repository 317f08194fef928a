/*
 * Exposes one TXAC_FED6 record, with the record number passed in alongside it, as properties.
 * Numbers and flags map straight to record fields, Ref and Sp1 pass through the Text helpers, and
 * Ship is a byte span.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED6Model
    {
        private TXAC_FED6 _rec;
        /// <summary>
        /// A ref return to the field rather than a copy, so internal writes through it are seen by
        /// every property.
        /// </summary>
        internal ref TXAC_FED6 UnderlyingRecord => ref _rec;
        internal TXAC_FED6Model(uint rrn, TXAC_FED6 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Ftype { get => _rec.Ftype; set => _rec.Ftype = value; }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        public string Ref { get => ToStringUnpadded(_rec.Ref); set => ToTextLeftJustified(value, _rec.Ref); }
        public ushort Manu { get => _rec.Manu; set => _rec.Manu = value; }
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public Span<byte> Ship => _rec.Ship;
        public byte Avail { get => _rec.Avail; set => _rec.Avail = value; }
        public byte Cond { get => _rec.Cond; set => _rec.Cond = value; }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        /// <summary>
        /// Sp1 lives only in the record field; the model keeps no string of its own.
        /// </summary>
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
    }
}
