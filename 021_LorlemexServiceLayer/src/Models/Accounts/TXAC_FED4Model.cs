/*
 * Pairs a TXAC_FED4 record with its record number and exposes the record's fields as properties:
 * numbers and flags are accessed directly, Ref, Stock, Det, Sp1 and Sp2 are converted by the Text
 * helpers, and Ship is a byte span.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED4Model
    {
        private TXAC_FED4 _rec;
        internal ref TXAC_FED4 UnderlyingRecord => ref _rec;
        internal TXAC_FED4Model(uint rrn, TXAC_FED4 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        /// <summary>
        /// Set only by the constructor and kept outside the record, so edits through the properties
        /// or UnderlyingRecord never change it.
        /// </summary>
        public uint RandomRecordNumber { get; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Ftype { get => _rec.Ftype; set => _rec.Ftype = value; }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        public string Ref { get => ToStringUnpadded(_rec.Ref); set => ToTextLeftJustified(value, _rec.Ref); }
        public ushort Manu { get => _rec.Manu; set => _rec.Manu = value; }
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public Span<byte> Ship => _rec.Ship;
        public string Stock { get => ToStringUnpadded(_rec.Stock); set => ToTextLeftJustified(value, _rec.Stock); }
        public string Det { get => ToStringUnpadded(_rec.Det); set => ToTextLeftJustified(value, _rec.Det); }
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        /// <summary>
        /// Sp2 is converted like Sp1, each against its own field.
        /// </summary>
        public string Sp2 { get => ToStringUnpadded(_rec.Sp2); set => ToTextLeftJustified(value, _rec.Sp2); }
    }
}
