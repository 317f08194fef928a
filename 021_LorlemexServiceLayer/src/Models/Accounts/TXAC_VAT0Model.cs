/*
 * Exposes a TXAC_VAT0 record and the record number it was created with. Most fields are returned
 * as spans straight from the record. Rat, Sp1, Sp2 and Sp3 are text converted through the Text
 * helpers, while Vrf, Flg_0 and the dates Dt1 to Dt3 pass through as plain values. The span fields
 * form repeated sets, and the sets prefixed P1, P2 and P3 each sit next to the matching date Dt1,
 * Dt2 or Dt3. Every property reads _rec, so changes made through UnderlyingRecord show up in all
 * of them.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VAT0Model
    {
        private TXAC_VAT0 _rec;

        internal ref TXAC_VAT0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_VAT0Model(uint rrn, TXAC_VAT0 rec)
        {
            this._rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Rat
        {
            get => Text.ToStringUnpadded(_rec.Rat);
            set => Text.ToTextLeftJustified(value, _rec.Rat);
        }

        /// <summary>
        /// The span properties have no setter. Callers change these fields by writing into the
        /// span's contents, and the span's length is whatever the record's own property gives.
        /// </summary>
        public Span<byte> Odt => _rec.Odt;

        public Span<byte> Oct => _rec.Oct;

        public Span<byte> Odv => _rec.Odv;

        public Span<byte> Ocv => _rec.Ocv;

        public Span<byte> Idt => _rec.Idt;

        public Span<byte> Ict => _rec.Ict;

        public Span<byte> Idv => _rec.Idv;

        public Span<byte> Icv => _rec.Icv;

        public byte Vrf
        {
            get => _rec.Vrf;
            set => _rec.Vrf = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }

        /// <summary>
        /// The first of three date values. Dt1, Dt2 and Dt3 each come before the span set with the
        /// matching prefix P1, P2 or P3.
        /// </summary>
        public Date2 Dt1
        {
            get => _rec.Dt1;
            set => _rec.Dt1 = value;
        }

        /// <summary>
        /// The P1 set repeats the eight names of the set above (odt, oct, odv, ocv, idt, ict, idv,
        /// icv) in the same order. P2 and P3 below follow the same pattern.
        /// </summary>
        public Span<byte> P1odt => _rec.P1odt;

        public Span<byte> P1oct => _rec.P1oct;

        public Span<byte> P1odv => _rec.P1odv;

        public Span<byte> P1ocv => _rec.P1ocv;

        public Span<byte> P1idt => _rec.P1idt;

        public Span<byte> P1ict => _rec.P1ict;

        public Span<byte> P1idv => _rec.P1idv;

        public Span<byte> P1icv => _rec.P1icv;

        /// <summary>
        /// Comes before the P2-prefixed spans, in the same way that Dt1 comes before P1.
        /// </summary>
        public Date2 Dt2
        {
            get => _rec.Dt2;
            set => _rec.Dt2 = value;
        }

        public Span<byte> P2odt => _rec.P2odt;

        public Span<byte> P2oct => _rec.P2oct;

        public Span<byte> P2odv => _rec.P2odv;

        public Span<byte> P2ocv => _rec.P2ocv;

        public Span<byte> P2idt => _rec.P2idt;

        public Span<byte> P2ict => _rec.P2ict;

        public Span<byte> P2idv => _rec.P2idv;

        public Span<byte> P2icv => _rec.P2icv;

        /// <summary>
        /// The last date value, placed before the P3-prefixed spans.
        /// </summary>
        public Date2 Dt3
        {
            get => _rec.Dt3;
            set => _rec.Dt3 = value;
        }

        public Span<byte> P3odt => _rec.P3odt;

        public Span<byte> P3oct => _rec.P3oct;

        public Span<byte> P3odv => _rec.P3odv;

        public Span<byte> P3ocv => _rec.P3ocv;

        public Span<byte> P3idt => _rec.P3idt;

        public Span<byte> P3ict => _rec.P3ict;

        public Span<byte> P3idv => _rec.P3idv;

        public Span<byte> P3icv => _rec.P3icv;

        /// <summary>
        /// A second text field between the dated span sets and the trailing span sets. It is
        /// converted by the Text helpers like Rat and Sp1.
        /// </summary>
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }

        /// <summary>
        /// From here on, fields with the same root repeat as four variants: a c-ended one, then 1,
        /// 2 and 3. For example, Idtec is followed later by Idte1, Idte2 and Idte3.
        /// </summary>
        public Span<byte> Idtec => _rec.Idtec;

        public Span<byte> Ictec => _rec.Ictec;

        public Span<byte> Odtec => _rec.Odtec;

        public Span<byte> Octec => _rec.Octec;

        public Span<byte> Idte1 => _rec.Idte1;

        public Span<byte> Icte1 => _rec.Icte1;

        public Span<byte> Odte1 => _rec.Odte1;

        public Span<byte> Octe1 => _rec.Octe1;

        public Span<byte> Idte2 => _rec.Idte2;

        public Span<byte> Icte2 => _rec.Icte2;

        public Span<byte> Odte2 => _rec.Odte2;

        public Span<byte> Octe2 => _rec.Octe2;

        public Span<byte> Idte3 => _rec.Idte3;

        public Span<byte> Icte3 => _rec.Icte3;

        public Span<byte> Odte3 => _rec.Odte3;

        public Span<byte> Octe3 => _rec.Octe3;

        /// <summary>
        /// The same four-way pattern as the block above, using the roots Idve, Icve, Odve and Ocve.
        /// </summary>
        public Span<byte> Idvec => _rec.Idvec;

        public Span<byte> Icvec => _rec.Icvec;

        public Span<byte> Odvec => _rec.Odvec;

        public Span<byte> Ocvec => _rec.Ocvec;

        public Span<byte> Idve1 => _rec.Idve1;

        public Span<byte> Icve1 => _rec.Icve1;

        public Span<byte> Odve1 => _rec.Odve1;

        public Span<byte> Ocve1 => _rec.Ocve1;

        public Span<byte> Idve2 => _rec.Idve2;

        public Span<byte> Icve2 => _rec.Icve2;

        public Span<byte> Odve2 => _rec.Odve2;

        public Span<byte> Ocve2 => _rec.Ocve2;

        public Span<byte> Idve3 => _rec.Idve3;

        public Span<byte> Icve3 => _rec.Icve3;

        public Span<byte> Odve3 => _rec.Odve3;

        public Span<byte> Ocve3 => _rec.Ocve3;

        /// <summary>
        /// Odnu and Ocnu spans in the same c, 1, 2, 3 order, with each number keeping its O-d and
        /// O-c pair together.
        /// </summary>
        public Span<byte> Odnuc => _rec.Odnuc;

        public Span<byte> Ocnuc => _rec.Ocnuc;

        public Span<byte> Odnu1 => _rec.Odnu1;

        public Span<byte> Ocnu1 => _rec.Ocnu1;

        public Span<byte> Odnu2 => _rec.Odnu2;

        public Span<byte> Ocnu2 => _rec.Ocnu2;

        public Span<byte> Odnu3 => _rec.Odnu3;

        public Span<byte> Ocnu3 => _rec.Ocnu3;

        /// <summary>
        /// Idvrc, Icvrc, Idtrc and Ictrc form a group of four, and the group then repeats with the
        /// suffixes 1, 2 and 3.
        /// </summary>
        public Span<byte> Idvrc => _rec.Idvrc;

        public Span<byte> Icvrc => _rec.Icvrc;

        public Span<byte> Idtrc => _rec.Idtrc;

        public Span<byte> Ictrc => _rec.Ictrc;

        public Span<byte> Idvrc1 => _rec.Idvrc1;

        public Span<byte> Icvrc1 => _rec.Icvrc1;

        public Span<byte> Idtrc1 => _rec.Idtrc1;

        public Span<byte> Ictrc1 => _rec.Ictrc1;

        public Span<byte> Idvrc2 => _rec.Idvrc2;

        public Span<byte> Icvrc2 => _rec.Icvrc2;

        public Span<byte> Idtrc2 => _rec.Idtrc2;

        public Span<byte> Ictrc2 => _rec.Ictrc2;

        public Span<byte> Idvrc3 => _rec.Idvrc3;

        public Span<byte> Icvrc3 => _rec.Icvrc3;

        public Span<byte> Idtrc3 => _rec.Idtrc3;

        public Span<byte> Ictrc3 => _rec.Ictrc3;

        /// <summary>
        /// Four Drct spans, the first with no suffix, then 1, 2 and 3.
        /// </summary>
        public Span<byte> Drct => _rec.Drct;

        public Span<byte> Drct1 => _rec.Drct1;

        public Span<byte> Drct2 => _rec.Drct2;

        public Span<byte> Drct3 => _rec.Drct3;

        /// <summary>
        /// The last text field of the record, read and written through the Text helpers like Sp1
        /// and Sp2.
        /// </summary>
        public string Sp3
        {
            get => Text.ToStringUnpadded(_rec.Sp3);
            set => Text.ToTextLeftJustified(value, _rec.Sp3);
        }
    }
}
