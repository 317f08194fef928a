/*
 * Wraps one TXAC_FED2 record together with the record number passed in with it, and exposes the
 * record's fields as properties. Numeric and flag properties pass straight to the record field,
 * text properties are converted on every get and set through the Text helpers, and Ship is handed
 * out as a byte span.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED2Model
    {
        private TXAC_FED2 _rec;
        /// <summary>
        /// Returns a reference to _rec itself, so internal callers and the properties work on the
        /// same record.
        /// </summary>
        internal ref TXAC_FED2 UnderlyingRecord => ref _rec;
        internal TXAC_FED2Model(uint rrn, TXAC_FED2 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Ftype { get => _rec.Ftype; set => _rec.Ftype = value; }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        /// <summary>
        /// Text is not cached: each get converts the field again, so a read reflects any write made
        /// through UnderlyingRecord.
        /// </summary>
        public string Ref { get => ToStringUnpadded(_rec.Ref); set => ToTextLeftJustified(value, _rec.Ref); }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public ushort Typeos { get => _rec.Typeos; set => _rec.Typeos = value; }
        public ushort Typeca { get => _rec.Typeca; set => _rec.Typeca = value; }
        public ushort Manu { get => _rec.Manu; set => _rec.Manu = value; }
        public byte Avail { get => _rec.Avail; set => _rec.Avail = value; }
        public byte Cond { get => _rec.Cond; set => _rec.Cond = value; }
        public string Delt { get => ToStringUnpadded(_rec.Delt); set => ToTextLeftJustified(value, _rec.Delt); }
        public Span<byte> Ship => _rec.Ship;
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
    }
}
