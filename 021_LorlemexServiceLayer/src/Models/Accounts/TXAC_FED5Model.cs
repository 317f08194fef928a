/*
 * Carries one TXAC_FED5 record and the record number passed in with it, exposing every record
 * field as a property. Reads and writes of byte, ushort and bool fields go straight to _rec. The
 * text fields Ref, File and Sp1 are converted by the Text helpers on each access, and Ship is
 * reached as a span. UnderlyingRecord gives internal code the same record by reference.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED5Model
    {
        private TXAC_FED5 _rec;
        internal ref TXAC_FED5 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Takes the record as given and keeps the record number as a fixed value; neither argument
        /// is checked.
        /// </summary>
        internal TXAC_FED5Model(uint rrn, TXAC_FED5 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Ftype { get => _rec.Ftype; set => _rec.Ftype = value; }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        public string Ref { get => ToStringUnpadded(_rec.Ref); set => ToTextLeftJustified(value, _rec.Ref); }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }
        public byte Osd { get => _rec.Osd; set => _rec.Osd = value; }
        public string File { get => ToStringUnpadded(_rec.File); set => ToTextLeftJustified(value, _rec.File); }
        public byte Manu { get => _rec.Manu; set => _rec.Manu = value; }
        public byte Reffs { get => _rec.Reffs; set => _rec.Reffs = value; }
        public byte Prodfs { get => _rec.Prodfs; set => _rec.Prodfs = value; }
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public byte Descfs { get => _rec.Descfs; set => _rec.Descfs = value; }
        /// <summary>
        /// Returned as Span&lt;byte&gt; without a setter, so its length comes from the record field
        /// and only its contents can be changed.
        /// </summary>
        public Span<byte> Ship => _rec.Ship;
        public byte Avail { get => _rec.Avail; set => _rec.Avail = value; }
        public byte Cond { get => _rec.Cond; set => _rec.Cond = value; }
        public byte Reffg { get => _rec.Reffg; set => _rec.Reffg = value; }
        public byte Prodfg { get => _rec.Prodfg; set => _rec.Prodfg = value; }
        public byte Descfg { get => _rec.Descfg; set => _rec.Descfg = value; }
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
    }
}
