/*
 * Wraps one Ent.TXAC_NOM0 record and its record number, exposing each record member as a property
 * over the private _rec field. Scalar and Date2 properties forward values unchanged, with no
 * validation. The three ushort arrays come out as get-only spans, and the two text members pass
 * through the Text helpers. Changes made through any property land in _rec, which code in the
 * assembly reaches through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Ent = Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_NOM0Model
    {
        /// <summary>
        /// The constructor is internal, and the record number given here is the only one the model
        /// ever reports.
        /// </summary>
        internal TXAC_NOM0Model(uint rrn, Ent.TXAC_NOM0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        /// <summary>
        /// Hands out a reference to _rec. A caller can save the edited record or overwrite it, and
        /// later property reads then reflect the overwrite.
        /// </summary>
        internal ref Ent.TXAC_NOM0 UnderlyingRecord => ref _rec;
        private Ent.TXAC_NOM0 _rec;

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Each property here only copies a value between the caller and _rec. A byte accepts 0 to
        /// 255 and a ushort 0 to 65535; the model applies no narrower range.
        /// </summary>
        public byte Slp { get => _rec.Slp; set => _rec.Slp = value; }
        public byte Sly { get => _rec.Sly; set => _rec.Sly = value; }
        public byte Plp { get => _rec.Plp; set => _rec.Plp = value; }
        public byte Ply { get => _rec.Ply; set => _rec.Ply = value; }
        public byte Nlp { get => _rec.Nlp; set => _rec.Nlp = value; }
        public byte Nly { get => _rec.Nly; set => _rec.Nly = value; }
        /// <summary>
        /// Date2 values are assigned as whole values, and no date is compared with any other.
        /// </summary>
        public Date2 Pdt { get => _rec.Pdt; set => _rec.Pdt = value; }
        public Date2 Ydt { get => _rec.Ydt; set => _rec.Ydt = value; }
        public byte Stp { get => _rec.Stp; set => _rec.Stp = value; }
        public byte Sty { get => _rec.Sty; set => _rec.Sty = value; }
        public ushort Vno { get => _rec.Vno; set => _rec.Vno = value; }
        public ushort Pt1 { get => _rec.Pt1; set => _rec.Pt1 = value; }
        public Date2 Lpd { get => _rec.Lpd; set => _rec.Lpd = value; }
        public Date2 Lyd { get => _rec.Lyd; set => _rec.Lyd = value; }
        public ushort Ban { get => _rec.Ban; set => _rec.Ban = value; }
        public ushort Dtn { get => _rec.Dtn; set => _rec.Dtn = value; }
        public ushort Dan { get => _rec.Dan; set => _rec.Dan = value; }
        public ushort Vat { get => _rec.Vat; set => _rec.Vat = value; }
        public ushort Pro { get => _rec.Pro; set => _rec.Pro = value; }
        public ushort Pre { get => _rec.Pre; set => _rec.Pre = value; }
        public ushort Acc { get => _rec.Acc; set => _rec.Acc = value; }
        public ushort Ops { get => _rec.Ops; set => _rec.Ops = value; }
        public ushort Cls { get => _rec.Cls; set => _rec.Cls = value; }
        public ushort Sih { get => _rec.Sih; set => _rec.Sih = value; }
        public ushort Sac { get => _rec.Sac; set => _rec.Sac = value; }
        public byte Bsy { get => _rec.Bsy; set => _rec.Bsy = value; }
        public byte Yos { get => _rec.Yos; set => _rec.Yos = value; }
        public Date2 Spd { get => _rec.Spd; set => _rec.Spd = value; }
        public Date2 Ppd { get => _rec.Ppd; set => _rec.Ppd = value; }
        public uint Pt14 { get => _rec.Pt14; set => _rec.Pt14 = value; }
        public byte Pnp { get => _rec.Pnp; set => _rec.Pnp = value; }
        public byte Pny { get => _rec.Pny; set => _rec.Pny = value; }
        /// <summary>
        /// Pcash and Banks have no setter, so callers write elements through the returned span.
        /// Indexing past the record's array length throws IndexOutOfRangeException, as for any
        /// span.
        /// </summary>
        public Span<ushort> Pcash => _rec.Pcash;
        public Span<ushort> Banks => _rec.Banks;
        public byte Alp { get => _rec.Alp; set => _rec.Alp = value; }
        public byte Aly { get => _rec.Aly; set => _rec.Aly = value; }
        public uint Pt24 { get => _rec.Pt24; set => _rec.Pt24 = value; }
        public uint Pt34 { get => _rec.Pt34; set => _rec.Pt34 = value; }
        public uint Pt44 { get => _rec.Pt44; set => _rec.Pt44 = value; }
        public byte Islsp { get => _rec.Islsp; set => _rec.Islsp = value; }
        public byte Islsy { get => _rec.Islsy; set => _rec.Islsy = value; }
        public Date2 Islsd { get => _rec.Islsd; set => _rec.Islsd = value; }
        public ushort Slca { get => _rec.Slca; set => _rec.Slca = value; }
        public ushort Cosa { get => _rec.Cosa; set => _rec.Cosa = value; }
        public ushort Cra { get => _rec.Cra; set => _rec.Cra = value; }
        public ushort Grnia { get => _rec.Grnia; set => _rec.Grnia = value; }
        public ushort Sra { get => _rec.Sra; set => _rec.Sra = value; }
        public ushort Wipa { get => _rec.Wipa; set => _rec.Wipa = value; }
        public ushort Fga { get => _rec.Fga; set => _rec.Fga = value; }
        public ushort Paa { get => _rec.Paa; set => _rec.Paa = value; }
        public ushort Naa { get => _rec.Naa; set => _rec.Naa = value; }
        public ushort Ora { get => _rec.Ora; set => _rec.Ora = value; }
        public ushort Oia { get => _rec.Oia; set => _rec.Oia = value; }
        public ushort Wra { get => _rec.Wra; set => _rec.Wra = value; }
        /// <summary>
        /// Banks2 follows the same span pattern; its length is set by the record, not by this
        /// model.
        /// </summary>
        public Span<ushort> Banks2 => _rec.Banks2;
        public uint Ptput { get => _rec.Ptput; set => _rec.Ptput = value; }
        public Date2 Stvsd { get => _rec.Stvsd; set => _rec.Stvsd = value; }
        public ushort Cogsa { get => _rec.Cogsa; set => _rec.Cogsa = value; }
        public ushort Mrcca { get => _rec.Mrcca; set => _rec.Mrcca = value; }

        /// <summary>
        /// Iosscc is read with padding stripped and written left-justified into the record's field.
        /// The setter assigns no result, so the helper fills that field in place.
        /// </summary>
        public string Iosscc
        {
            get => Text.ToStringUnpadded(_rec.Iosscc);
            set => Text.ToTextLeftJustified(value, _rec.Iosscc);
        }

        public byte Iossvrf { get => _rec.Iossvrf; set => _rec.Iossvrf = value; }

        /// <summary>
        /// Sp1 uses the same conversions as the other text member in this model.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
