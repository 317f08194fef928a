/*
 * Wraps one TXAC_FED8 record and its record number as properties. Numbers and the single flag are
 * read and written directly, Ref and Sp1 are converted through the Text helpers, and there is no
 * Ship span.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED8Model
    {
        private TXAC_FED8 _rec;
        internal ref TXAC_FED8 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal constructor: only code in this assembly can pair a record with its number.
        /// </summary>
        internal TXAC_FED8Model(uint rrn, TXAC_FED8 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Ftype { get => _rec.Ftype; set => _rec.Ftype = value; }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        public string Ref { get => ToStringUnpadded(_rec.Ref); set => ToTextLeftJustified(value, _rec.Ref); }
        /// <summary>
        /// Brand is a ushort in this record, unlike the byte Brand of TXAC_FED7Model.
        /// </summary>
        public ushort Brand { get => _rec.Brand; set => _rec.Brand = value; }
        public byte Cond { get => _rec.Cond; set => _rec.Cond = value; }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public byte Avails { get => _rec.Avails; set => _rec.Avails = value; }
        public byte Availns { get => _rec.Availns; set => _rec.Availns = value; }
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
    }
}
