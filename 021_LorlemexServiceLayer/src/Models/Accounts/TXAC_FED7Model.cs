/*
 * Presents one TXAC_FED7 record, with its record number, as properties. It has no Ship span.
 * Besides Ref, File and Sp1, it carries the text fields Title, Descr, User and Pass, all converted
 * by ToStringUnpadded on get and ToTextLeftJustified on set. It also has six flags, Flg_0 to
 * Flg_5, mapped straight to record fields. Every setter writes to _rec, which internal code can
 * also reach by reference through UnderlyingRecord.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED7Model
    {
        private TXAC_FED7 _rec;
        internal ref TXAC_FED7 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Stores the record and the record number; the number has no setter, so it stays as given
        /// for the model's lifetime.
        /// </summary>
        internal TXAC_FED7Model(uint rrn, TXAC_FED7 rec)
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
        public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }
        public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }
        public byte Osd { get => _rec.Osd; set => _rec.Osd = value; }
        public string File { get => ToStringUnpadded(_rec.File); set => ToTextLeftJustified(value, _rec.File); }
        public string Title { get => ToStringUnpadded(_rec.Title); set => ToTextLeftJustified(value, _rec.Title); }
        public string Descr { get => ToStringUnpadded(_rec.Descr); set => ToTextLeftJustified(value, _rec.Descr); }
        public byte Titlefs { get => _rec.Titlefs; set => _rec.Titlefs = value; }
        public byte Reffs { get => _rec.Reffs; set => _rec.Reffs = value; }
        public byte Descfs { get => _rec.Descfs; set => _rec.Descfs = value; }
        public byte Cond { get => _rec.Cond; set => _rec.Cond = value; }
        /// <summary>
        /// Brand is a byte here, so values above 255 cannot be assigned.
        /// </summary>
        public byte Brand { get => _rec.Brand; set => _rec.Brand = value; }
        public byte Reffg { get => _rec.Reffg; set => _rec.Reffg = value; }
        public byte Titlefg { get => _rec.Titlefg; set => _rec.Titlefg = value; }
        public byte Descfg { get => _rec.Descfg; set => _rec.Descfg = value; }
        public string User { get => ToStringUnpadded(_rec.User); set => ToTextLeftJustified(value, _rec.User); }
        /// <summary>
        /// Like the other text properties, Pass is held only in the record field and is converted
        /// again on every read.
        /// </summary>
        public string Pass { get => ToStringUnpadded(_rec.Pass); set => ToTextLeftJustified(value, _rec.Pass); }
        public byte Avails { get => _rec.Avails; set => _rec.Avails = value; }
        public byte Availns { get => _rec.Availns; set => _rec.Availns = value; }
        /// <summary>
        /// Cat keeps the ushort width it has in the other models.
        /// </summary>
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
    }
}
