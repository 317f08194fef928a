/*
 * Wraps one TXAC_NOM1 record together with the record number it was created with, and exposes the
 * record's members as public properties. Text members are turned into strings on read and handed
 * back to the Text helpers on write. Byte-buffer members are exposed as Span<byte> with no setter,
 * so callers change them by writing into the span. Flag and Date2 members pass straight through.
 * Models can be created only inside this assembly, and code there can also reach the stored record
 * by reference through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_NOM1Model
    {
        /// <summary>
        /// Single store behind every record property. Each getter reads from it and each setter
        /// writes into it, and the class keeps no second set of field values.
        /// </summary>
        private TXAC_NOM1 _rec;

        /// <summary>
        /// Get-only auto-property, assigned once in the constructor. Nothing written to the record
        /// afterwards changes it.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Returns a reference to the _rec field itself rather than its value. Assigning through it
        /// changes what every property of this model reads next.
        /// </summary>
        internal ref TXAC_NOM1 UnderlyingRecord => ref this._rec;

        /// <summary>
        /// Internal, so only this assembly can create models. rrn and rec are stored exactly as
        /// given, with no checks.
        /// </summary>
        internal TXAC_NOM1Model(uint rrn, TXAC_NOM1 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Reads convert the field with Text.ToStringUnpadded. Writes call Text.ToTextLeftJustified
        /// with the value and the field and ignore any return value, so a set takes effect only
        /// through what that helper does to the field it is passed. Sp1, Sp2 and Sp3 follow the
        /// same pattern.
        /// </summary>
        public string Rat
        {
            get => Text.ToStringUnpadded(this._rec.Rat);
            set => Text.ToTextLeftJustified(value, this._rec.Rat);
        }

        /// <summary>
        /// Span&lt;byte&gt; members have no setter. To change them through the model, callers write
        /// into the returned span.
        /// </summary>
        public Span<byte> Odt => this._rec.Odt;

        public Span<byte> Oct => this._rec.Oct;

        public Span<byte> Odv => this._rec.Odv;

        public Span<byte> Ocv => this._rec.Ocv;

        public Span<byte> Idt => this._rec.Idt;

        public Span<byte> Ict => this._rec.Ict;

        public Span<byte> Idv => this._rec.Idv;

        public Span<byte> Icv => this._rec.Icv;

        public string Sp1
        {
            get => Text.ToStringUnpadded(this._rec.Sp1);
            set => Text.ToTextLeftJustified(value, this._rec.Sp1);
        }

        /// <summary>
        /// Flag and Date2 members are copied to and from the record with no conversion or
        /// validation.
        /// </summary>
        public bool Flg_0
        {
            get => this._rec.Flg_0;
            set => this._rec.Flg_0 = value;
        }

        public Date2 Dt1
        {
            get => this._rec.Dt1;
            set => this._rec.Dt1 = value;
        }

        /// <summary>
        /// The P1, P2 and P3 span groups use the same eight suffixes as the unprefixed group above
        /// them. Each group has its own Date2 member (Dt1, Dt2, Dt3) placed just before it.
        /// </summary>
        public Span<byte> P1odt => this._rec.P1odt;

        public Span<byte> P1oct => this._rec.P1oct;

        public Span<byte> P1odv => this._rec.P1odv;

        public Span<byte> P1ocv => this._rec.P1ocv;

        public Span<byte> P1idt => this._rec.P1idt;

        public Span<byte> P1ict => this._rec.P1ict;

        public Span<byte> P1idv => this._rec.P1idv;

        public Span<byte> P1icv => this._rec.P1icv;

        public Date2 Dt2
        {
            get => this._rec.Dt2;
            set => this._rec.Dt2 = value;
        }

        public Span<byte> P2odt => this._rec.P2odt;

        public Span<byte> P2oct => this._rec.P2oct;

        public Span<byte> P2odv => this._rec.P2odv;

        public Span<byte> P2ocv => this._rec.P2ocv;

        public Span<byte> P2idt => this._rec.P2idt;

        public Span<byte> P2ict => this._rec.P2ict;

        public Span<byte> P2idv => this._rec.P2idv;

        public Span<byte> P2icv => this._rec.P2icv;

        public Date2 Dt3
        {
            get => this._rec.Dt3;
            set => this._rec.Dt3 = value;
        }

        public Span<byte> P3odt => this._rec.P3odt;

        public Span<byte> P3oct => this._rec.P3oct;

        public Span<byte> P3odv => this._rec.P3odv;

        public Span<byte> P3ocv => this._rec.P3ocv;

        public Span<byte> P3idt => this._rec.P3idt;

        public Span<byte> P3ict => this._rec.P3ict;

        public Span<byte> P3idv => this._rec.P3idv;

        public Span<byte> P3icv => this._rec.P3icv;

        public string Sp2
        {
            get => Text.ToStringUnpadded(this._rec.Sp2);
            set => Text.ToTextLeftJustified(value, this._rec.Sp2);
        }

        /// <summary>
        /// The remaining span members follow the same pattern. None of them has a setter.
        /// </summary>
        public Span<byte> Idtec => this._rec.Idtec;

        public Span<byte> Ictec => this._rec.Ictec;

        public Span<byte> Odtec => this._rec.Odtec;

        public Span<byte> Octec => this._rec.Octec;

        public Span<byte> Idte1 => this._rec.Idte1;

        public Span<byte> Icte1 => this._rec.Icte1;

        public Span<byte> Odte1 => this._rec.Odte1;

        public Span<byte> Octe1 => this._rec.Octe1;

        public Span<byte> Idte2 => this._rec.Idte2;

        public Span<byte> Icte2 => this._rec.Icte2;

        public Span<byte> Odte2 => this._rec.Odte2;

        public Span<byte> Octe2 => this._rec.Octe2;

        public Span<byte> Idte3 => this._rec.Idte3;

        public Span<byte> Icte3 => this._rec.Icte3;

        public Span<byte> Odte3 => this._rec.Odte3;

        public Span<byte> Octe3 => this._rec.Octe3;

        public Span<byte> Idvec => this._rec.Idvec;

        public Span<byte> Icvec => this._rec.Icvec;

        public Span<byte> Odvec => this._rec.Odvec;

        public Span<byte> Ocvec => this._rec.Ocvec;

        public Span<byte> Idve1 => this._rec.Idve1;

        public Span<byte> Icve1 => this._rec.Icve1;

        public Span<byte> Odve1 => this._rec.Odve1;

        public Span<byte> Ocve1 => this._rec.Ocve1;

        public Span<byte> Idve2 => this._rec.Idve2;

        public Span<byte> Icve2 => this._rec.Icve2;

        public Span<byte> Odve2 => this._rec.Odve2;

        public Span<byte> Ocve2 => this._rec.Ocve2;

        public Span<byte> Idve3 => this._rec.Idve3;

        public Span<byte> Icve3 => this._rec.Icve3;

        public Span<byte> Odve3 => this._rec.Odve3;

        public Span<byte> Ocve3 => this._rec.Ocve3;

        public Span<byte> Odnuc => this._rec.Odnuc;

        public Span<byte> Ocnuc => this._rec.Ocnuc;

        public Span<byte> Odnu1 => this._rec.Odnu1;

        public Span<byte> Ocnu1 => this._rec.Ocnu1;

        public Span<byte> Odnu2 => this._rec.Odnu2;

        public Span<byte> Ocnu2 => this._rec.Ocnu2;

        public Span<byte> Odnu3 => this._rec.Odnu3;

        public Span<byte> Ocnu3 => this._rec.Ocnu3;

        public Span<byte> Idvrc => this._rec.Idvrc;

        public Span<byte> Icvrc => this._rec.Icvrc;

        public Span<byte> Idtrc => this._rec.Idtrc;

        public Span<byte> Ictrc => this._rec.Ictrc;

        public Span<byte> Idvrc1 => this._rec.Idvrc1;

        public Span<byte> Icvrc1 => this._rec.Icvrc1;

        public Span<byte> Idtrc1 => this._rec.Idtrc1;

        public Span<byte> Ictrc1 => this._rec.Ictrc1;

        public Span<byte> Idvrc2 => this._rec.Idvrc2;

        public Span<byte> Icvrc2 => this._rec.Icvrc2;

        public Span<byte> Idtrc2 => this._rec.Idtrc2;

        public Span<byte> Ictrc2 => this._rec.Ictrc2;

        public Span<byte> Idvrc3 => this._rec.Idvrc3;

        public Span<byte> Icvrc3 => this._rec.Icvrc3;

        public Span<byte> Idtrc3 => this._rec.Idtrc3;

        public Span<byte> Ictrc3 => this._rec.Ictrc3;

        /// <summary>
        /// Last text member, handled by the same pair of Text helpers as Rat.
        /// </summary>
        public string Sp3
        {
            get => Text.ToStringUnpadded(this._rec.Sp3);
            set => Text.ToTextLeftJustified(value, this._rec.Sp3);
        }
    }
}
