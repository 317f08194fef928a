/*
 * Wraps one TXAC_EST1 record and the record number it was loaded under, and exposes every field as
 * a property over that one record. Uint, byte and Date2 fields read and write the record directly,
 * with no range checks. Text fields are converted by the Text helpers each time they are read or
 * written. Hkn is the one text field whose setter uses ToTextRightJustified. Prc and Tlp are
 * handed out as byte spans instead of values. Nothing is cached, so internal code holding
 * UnderlyingRecord sees every property change at once.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_EST1Model
    {
        /// <summary>
        /// The one record that all properties and UnderlyingRecord read and write.
        /// </summary>
        private TXAC_EST1 _rec;

        /// <summary>
        /// Lets internal code reach the record the properties use, for example to store it back
        /// under RandomRecordNumber, without a second copy getting out of step.
        /// </summary>
        internal ref TXAC_EST1 UnderlyingRecord => ref _rec;
        
        /// <summary>
        /// Kept outside the record fields and set only by the constructor, so no property setter
        /// can change which record this model belongs to.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Internal, so only code in the same assembly creates these models from a record number
        /// and a record.
        /// </summary>
        internal TXAC_EST1Model(uint rrn, TXAC_EST1 rec)
        {
            _rec   = rec;
            RandomRecordNumber = rrn;
        }
        
        /// <summary>
        /// Reading runs Text.ToStringUnpadded on the stored field. Writing hands the value and that
        /// field to Text.ToTextLeftJustified, which does the storing, since the setter assigns
        /// nothing itself. Every string property below follows this pattern.
        /// </summary>
        public string Serial {
            get => Text.ToStringUnpadded(_rec.Serial);
            set => Text.ToTextLeftJustified(value, _rec.Serial);
        }

        public string Stkref {
            get => Text.ToStringUnpadded(_rec.Stkref);
            set => Text.ToTextLeftJustified(value, _rec.Stkref);
        }

        /// <summary>
        /// Date2 values are copied in and out unchanged, with no check that Fdd, Sdd or the other
        /// dates come in any order.
        /// </summary>
        public Date2 Fdd {
            get => _rec.Fdd;
            set => _rec.Fdd = value;
        }

        public Date2 Sdd {
            get => _rec.Sdd;
            set => _rec.Sdd = value;
        }

        public uint Lcus {
            get => _rec.Lcus;
            set => _rec.Lcus = value;
        }

        /// <summary>
        /// Byte fields accept any value from 0 to 255. The model puts no limit on them, so any rule
        /// about valid codes must be kept by the caller.
        /// </summary>
        public byte Sf1 {
            get => _rec.Sf1;
            set => _rec.Sf1 = value;
        }

        public byte Sf2 {
            get => _rec.Sf2;
            set => _rec.Sf2 = value;
        }

        public string Sp1 {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        public Date2 Fed {
            get => _rec.Fed;
            set => _rec.Fed = value;
        }

        public byte Hf1 {
            get => _rec.Hf1;
            set => _rec.Hf1 = value;
        }

        public byte Hf2 {
            get => _rec.Hf2;
            set => _rec.Hf2 = value;
        }

        public string Sp2 {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }

        public byte Ctyp {
            get => _rec.Ctyp;
            set => _rec.Ctyp = value;
        }

        public string Sp3 {
            get => Text.ToStringUnpadded(_rec.Sp3);
            set => Text.ToTextLeftJustified(value, _rec.Sp3);
        }

        public byte Tco {
            get => _rec.Tco;
            set => _rec.Tco = value;
        }

        public string Sp4 {
            get => Text.ToStringUnpadded(_rec.Sp4);
            set => Text.ToTextLeftJustified(value, _rec.Sp4);
        }

        public byte Bb {
            get => _rec.Bb;
            set => _rec.Bb = value;
        }

        public string Sp5 {
            get => Text.ToStringUnpadded(_rec.Sp5);
            set => Text.ToTextLeftJustified(value, _rec.Sp5);
        }

        public uint Acno {
            get => _rec.Acno;
            set => _rec.Acno = value;
        }

        public string Son {
            get => Text.ToStringUnpadded(_rec.Son);
            set => Text.ToTextLeftJustified(value, _rec.Son);
        }

        /// <summary>
        /// This is the only text setter in this model, and in this whole set of models, that uses
        /// ToTextRightJustified. Reads still go through ToStringUnpadded like the others. Switching
        /// it to the left-justified helper would change how Hkn is laid out in the stored field.
        /// </summary>
        public string Hkn {
            get => Text.ToStringUnpadded(_rec.Hkn);
            set => Text.ToTextRightJustified(value, _rec.Hkn);
        }

        public string Ckn {
            get => Text.ToStringUnpadded(_rec.Ckn);
            set => Text.ToTextLeftJustified(value, _rec.Ckn);
        }

        public string Svd {
            get => Text.ToStringUnpadded(_rec.Svd);
            set => Text.ToTextLeftJustified(value, _rec.Svd);
        }

        public string Svu {
            get => Text.ToStringUnpadded(_rec.Svu);
            set => Text.ToTextLeftJustified(value, _rec.Svu);
        }

        public Date2 Vud {
            get => _rec.Vud;
            set => _rec.Vud = value;
        }

        /// <summary>
        /// There is no setter. The bytes are reached as a span over the record's Prc field with no
        /// text conversion, so callers edit them in place.
        /// </summary>
        public Span<byte> Prc => _rec.Prc;

        public byte Styp {
            get => _rec.Styp;
            set => _rec.Styp = value;
        }

        public string Sp6 {
            get => Text.ToStringUnpadded(_rec.Sp6);
            set => Text.ToTextLeftJustified(value, _rec.Sp6);
        }

        public string Xeq {
            get => Text.ToStringUnpadded(_rec.Xeq);
            set => Text.ToTextLeftJustified(value, _rec.Xeq);
        }

        public byte Xefb {
            get => _rec.Xefb;
            set => _rec.Xefb = value;
        }

        public string Sp7 {
            get => Text.ToStringUnpadded(_rec.Sp7);
            set => Text.ToTextLeftJustified(value, _rec.Sp7);
        }

        public byte Tb {
            get => _rec.Tb;
            set => _rec.Tb = value;
        }

        public string Sp8 {
            get => Text.ToStringUnpadded(_rec.Sp8);
            set => Text.ToTextLeftJustified(value, _rec.Sp8);
        }

        public Date2 Dd {
            get => _rec.Dd;
            set => _rec.Dd = value;
        }

        public Date2 Wed {
            get => _rec.Wed;
            set => _rec.Wed = value;
        }

        public Date2 Ewed {
            get => _rec.Ewed;
            set => _rec.Ewed = value;
        }

        public Date2 Tmcd {
            get => _rec.Tmcd;
            set => _rec.Tmcd = value;
        }

        /// <summary>
        /// Lno is a byte here, so values above 255 need an explicit cast and would wrap.
        /// </summary>
        public byte Lno {
            get => _rec.Lno;
            set => _rec.Lno = value;
        }

        public string Lcusnm {
            get => Text.ToStringUnpadded(_rec.Lcusnm);
            set => Text.ToTextLeftJustified(value, _rec.Lcusnm);
        }

        public string Ino {
            get => Text.ToStringUnpadded(_rec.Ino);
            set => Text.ToTextLeftJustified(value, _rec.Ino);
        }

        /// <summary>
        /// Handled the same way as Prc: a span with no setter and no conversion.
        /// </summary>
        public Span<byte> Tlp => _rec.Tlp;

        public byte Itt {
            get => _rec.Itt;
            set => _rec.Itt = value;
        }

        public byte Rtt {
            get => _rec.Rtt;
            set => _rec.Rtt = value;
        }

        public uint Iid {
            get => _rec.Iid;
            set => _rec.Iid = value;
        }

        /// <summary>
        /// Sp9 and the other Sp fields, Sp1 through Sp8, are text fields converted like the rest.
        /// The model gives them no special treatment.
        /// </summary>
        public string Sp9 {
            get => Text.ToStringUnpadded(_rec.Sp9);
            set => Text.ToTextLeftJustified(value, _rec.Sp9);
        }
    }
}
