/*
 * Wraps a single TXAC_STK0 record together with a record number, and gives each record member a
 * public property so other code can read and edit that record. Numeric, Date2 and bool members
 * pass straight through. Text members are converted by the Text helpers on every get and set.
 * Buffer-like members are handed out as spans, which callers read and write in place. The only
 * mutable state is the one _rec field that every property shares, and code inside the assembly can
 * also reach that field directly through UnderlyingRecord.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_STK0Model
    {
        /// <summary>
        /// The single record this model edits; every property except RandomRecordNumber reads or
        /// writes a member of this field, so a change made through one property is seen by every
        /// later read of the same member.
        /// </summary>
        private TXAC_STK0 _rec;

        /// <summary>
        /// Returns a reference to the _rec field itself, not its value, so internal callers can
        /// read the record whole or assign a new record over it; after such an assignment every
        /// property reads from the new record.
        /// </summary>
        internal ref TXAC_STK0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so instances are created only inside this assembly. Neither argument is
        /// checked: a record number of 0 or any other uint is accepted, and rec is stored as given.
        /// </summary>
        internal TXAC_STK0Model(uint rrn, TXAC_STK0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and set once by the constructor; it is kept apart from _rec, so no property
        /// setter and no write through UnderlyingRecord changes it.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// The getter turns the record's Ref member into a string through Text.ToStringUnpadded.
        /// The setter uses the right-justified helper, and only Ref, Ssr and Stk_line do so; every
        /// other string property here uses the left-justified one.
        /// </summary>
        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // The setter makes no assignment of its own. The record changes only through what
            // Text.ToTextRightJustified does with the passed member, so whether a get after a set
            // returns the same string depends wholly on that helper.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        /// <summary>
        /// Date2 values pass through with no conversion or check, so any Date2 the caller holds is
        /// stored as it is.
        /// </summary>
        public Date2 Drc
        {
            get => _rec.Drc;
            set => _rec.Drc = value;
        }

        /// <summary>
        /// A raw uint copy in both directions: no scaling, and no range beyond the type's own 0 to
        /// 4294967295.
        /// </summary>
        public uint Atp
        {
            get => _rec.Atp;
            set => _rec.Atp = value;
        }
        /// <summary>
        /// Span properties have no setter. To change Uwi, write into the returned span's elements
        /// (or replace the whole record through UnderlyingRecord); a span's length is whatever the
        /// record member gives, and indexing past it throws.
        /// </summary>
        public Span<byte> Uwi => _rec.Uwi;

        public Span<byte> Pnmqty => _rec.Pnmqty;

        /// <summary>
        /// Byte members accept the full 0 to 255 range with no check. Ddep and Dccc here are
        /// separate members from Cdep and Cccc further down, and from Pdep, which is a ushort.
        /// </summary>
        public byte Ddep
        {
            get => _rec.Ddep;
            set => _rec.Ddep = value;
        }
        public byte Dccc
        {
            get => _rec.Dccc;
            set => _rec.Dccc = value;
        }

        /// <summary>
        /// Uom uses the left-justified helper, unlike Ref above; the getter still goes through the
        /// same ToStringUnpadded call.
        /// </summary>
        public string Uom
        {
            get => Text.ToStringUnpadded(_rec.Uom);
            set => Text.ToTextLeftJustified(value, _rec.Uom);
        }

        /// <summary>
        /// Pfsup and Acn are ushorts (0 to 65535) and Sac is a byte; all three are written straight
        /// into the record with no check.
        /// </summary>
        public ushort Pfsup
        {
            get => _rec.Pfsup;
            set => _rec.Pfsup = value;
        }
        public ushort Acn
        {
            get => _rec.Acn;
            set => _rec.Acn = value;
        }
        public byte Sac
        {
            get => _rec.Sac;
            set => _rec.Sac = value;
        }
        /// <summary>
        /// Get-only span over the record's Pgc member; it is edited only by writing through the
        /// span.
        /// </summary>
        public Span<byte> Pgc => _rec.Pgc;

        public byte Trt
        {
            get => _rec.Trt;
            set => _rec.Trt = value;
        }
        public byte Sbi
        {
            get => _rec.Sbi;
            set => _rec.Sbi = value;
        }
        /// <summary>
        /// First of the bool groups: Fb1_0 to Fb1_7 map one to one onto record members of the same
        /// name. The model neither combines nor checks them, so setting one changes only its own
        /// member as far as this code goes.
        /// </summary>
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }
        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }
        public bool Fb1_3
        {
            get => _rec.Fb1_3;
            set => _rec.Fb1_3 = value;
        }
        public bool Fb1_4
        {
            get => _rec.Fb1_4;
            set => _rec.Fb1_4 = value;
        }
        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }
        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }
        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }

        /// <summary>
        /// Fb2_0 to Fb2_7 follow the same one-to-one pattern as the Fb1 group.
        /// </summary>
        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }
        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }
        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }
        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }
        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }
        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }
        public bool Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }
        public bool Fb2_7
        {
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }
        /// <summary>
        /// Cst through Box form a run of eight get-only spans; none has a setter, so every change
        /// to them goes through the span's elements.
        /// </summary>
        public Span<byte> Cst => _rec.Cst;

        public Span<byte> Trd => _rec.Trd;

        public Span<byte> Rtl => _rec.Rtl;

        public Span<byte> Soh => _rec.Soh;

        public Span<byte> Ord => _rec.Ord;

        public Span<byte> Bck => _rec.Bck;

        public Span<byte> Alc => _rec.Alc;

        public Span<byte> Box => _rec.Box;

        /// <summary>
        /// Tubs is a byte written straight into the record, placed between span members.
        /// </summary>
        public byte Tubs
        {
            get => _rec.Tubs;
            set => _rec.Tubs = value;
        }
        /// <summary>
        /// Sper through Msq are ten more get-only spans, each exposing the same-named record member
        /// directly.
        /// </summary>
        public Span<byte> Sper => _rec.Sper;

        public Span<byte> Qtp => _rec.Qtp;

        public Span<byte> Qlp => _rec.Qlp;

        public Span<byte> Ytd => _rec.Ytd;

        public Span<byte> Lst => _rec.Lst;

        public Span<byte> Saf => _rec.Saf;

        public Span<byte> Rol => _rec.Rol;

        public Span<byte> Roq => _rec.Roq;

        public Span<byte> Msq => _rec.Msq;

        /// <summary>
        /// Pgyield is a raw uint; the model applies no conversion.
        /// </summary>
        public uint Pgyield
        {
            get => _rec.Pgyield;
            set => _rec.Pgyield = value;
        }
        /// <summary>
        /// Dis is a get-only span like the runs above.
        /// </summary>
        public Span<byte> Dis => _rec.Dis;

        /// <summary>
        /// The flag groups do not appear in number order: Fb1, Fb2, Fb8, Fb3, Fb4, Fb10, Fb9, then
        /// Fb5, Fb6 and Fb7 together, then Fb11, Fb12 and Fb13. Find a flag by its name, not by its
        /// position.
        /// </summary>
        public bool Fb8_0
        {
            get => _rec.Fb8_0;
            set => _rec.Fb8_0 = value;
        }
        public bool Fb8_1
        {
            get => _rec.Fb8_1;
            set => _rec.Fb8_1 = value;
        }
        public bool Fb8_2
        {
            get => _rec.Fb8_2;
            set => _rec.Fb8_2 = value;
        }
        public bool Fb8_3
        {
            get => _rec.Fb8_3;
            set => _rec.Fb8_3 = value;
        }
        public bool Fb8_4
        {
            get => _rec.Fb8_4;
            set => _rec.Fb8_4 = value;
        }
        public bool Fb8_5
        {
            get => _rec.Fb8_5;
            set => _rec.Fb8_5 = value;
        }
        public bool Fb8_6
        {
            get => _rec.Fb8_6;
            set => _rec.Fb8_6 = value;
        }
        public bool Fb8_7
        {
            get => _rec.Fb8_7;
            set => _rec.Fb8_7 = value;
        }


        /// <summary>
        /// Dl1 and Dl2 are both left-justified on set and unpadded on get, the same as Uom.
        /// </summary>
        public string Dl1
        {
            get => Text.ToStringUnpadded(_rec.Dl1);
            set => Text.ToTextLeftJustified(value, _rec.Dl1);
        }

        public string Dl2
        {
            get => Text.ToStringUnpadded(_rec.Dl2);
            set => Text.ToTextLeftJustified(value, _rec.Dl2);
        }
        /// <summary>
        /// The U2_ prefix follows a nested path: this property reads _rec.u2.Ppi, and the U2_qbp_
        /// properties below reach one level deeper into _rec.u2.qbp. The underscores in each name
        /// spell out that path.
        /// </summary>
        public Span<byte> U2_Ppi => _rec.u2.Ppi;

        /// <summary>
        /// The qbp spans run Qb1, then Qp2 and Qb2 as pairs up to Qp5 and Qb5; each is a get-only
        /// view of the nested member.
        /// </summary>
        public Span<byte> U2_qbp_Qb1 => _rec.u2.qbp.Qb1;

        public Span<byte> U2_qbp_Qp2 => _rec.u2.qbp.Qp2;

        public Span<byte> U2_qbp_Qb2 => _rec.u2.qbp.Qb2;

        public Span<byte> U2_qbp_Qp3 => _rec.u2.qbp.Qp3;

        public Span<byte> U2_qbp_Qb3 => _rec.u2.qbp.Qb3;

        public Span<byte> U2_qbp_Qp4 => _rec.u2.qbp.Qp4;

        public Span<byte> U2_qbp_Qb4 => _rec.u2.qbp.Qb4;

        public Span<byte> U2_qbp_Qp5 => _rec.u2.qbp.Qp5;

        public Span<byte> U2_qbp_Qb5 => _rec.u2.qbp.Qb5;

        /// <summary>
        /// Dsc and Psc are ushort pass-throughs.
        /// </summary>
        public ushort Dsc
        {
            get => _rec.Dsc;
            set => _rec.Dsc = value;
        }
        public ushort Psc
        {
            get => _rec.Psc;
            set => _rec.Psc = value;
        }
        /// <summary>
        /// Castr and Cct are get-only spans; note that Castr here and Casrt further down are two
        /// different members.
        /// </summary>
        public Span<byte> Castr => _rec.Castr;

        public Span<byte> Cct => _rec.Cct;

        /// <summary>
        /// Dcu and Dsu are Date2 values, passed through unchanged like Drc.
        /// </summary>
        public Date2 Dcu
        {
            get => _rec.Dcu;
            set => _rec.Dcu = value;
        }

        public Date2 Dsu
        {
            get => _rec.Dsu;
            set => _rec.Dsu = value;
        }
        /// <summary>
        /// Qcf is a get-only span, and Ctt below is a plain byte.
        /// </summary>
        public Span<byte> Qcf => _rec.Qcf;

        public byte Ctt
        {
            get => _rec.Ctt;
            set => _rec.Ctt = value;
        }
        /// <summary>
        /// Ohr is a get-only span placed just before the Fb3 group.
        /// </summary>
        public Span<byte> Ohr => _rec.Ohr;

        /// <summary>
        /// Fb3_0 to Fb3_7 follow the same one-to-one pattern as the other eight-member flag groups.
        /// </summary>
        public bool Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }
        public bool Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }
        public bool Fb3_2
        {
            get => _rec.Fb3_2;
            set => _rec.Fb3_2 = value;
        }
        public bool Fb3_3
        {
            get => _rec.Fb3_3;
            set => _rec.Fb3_3 = value;
        }
        public bool Fb3_4
        {
            get => _rec.Fb3_4;
            set => _rec.Fb3_4 = value;
        }
        public bool Fb3_5
        {
            get => _rec.Fb3_5;
            set => _rec.Fb3_5 = value;
        }
        public bool Fb3_6
        {
            get => _rec.Fb3_6;
            set => _rec.Fb3_6 = value;
        }
        public bool Fb3_7
        {
            get => _rec.Fb3_7;
            set => _rec.Fb3_7 = value;
        }
        /// <summary>
        /// Ccp4 is a raw uint pass-through.
        /// </summary>
        public uint Ccp4
        {
            get => _rec.Ccp4;
            set => _rec.Ccp4 = value;
        }
        /// <summary>
        /// Unv is a get-only span.
        /// </summary>
        public Span<byte> Unv => _rec.Unv;

        /// <summary>
        /// Com is left-justified on set.
        /// </summary>
        public string Com
        {
            get => Text.ToStringUnpadded(_rec.Com);
            set => Text.ToTextLeftJustified(value, _rec.Com);
        }

        /// <summary>
        /// Lscd is a Date2 pass-through.
        /// </summary>
        public Date2 Lscd
        {
            get => _rec.Lscd;
            set => _rec.Lscd = value;
        }
        /// <summary>
        /// Label is a byte and a separate member from the later Label_per.
        /// </summary>
        public byte Label
        {
            get => _rec.Label;
            set => _rec.Label = value;
        }
        /// <summary>
        /// Nuw is a get-only span.
        /// </summary>
        public Span<byte> Nuw => _rec.Nuw;

        /// <summary>
        /// Alt is a string property, while Altm, which comes right after it, is a get-only span
        /// over its own separate member.
        /// </summary>
        public string Alt
        {
            get => Text.ToStringUnpadded(_rec.Alt);
            set => Text.ToTextLeftJustified(value, _rec.Alt);
        }

        public Span<byte> Altm => _rec.Altm;

        /// <summary>
        /// Ttmh is a get-only span, and Ebg below is a ushort pass-through.
        /// </summary>
        public Span<byte> Ttmh => _rec.Ttmh;

        public ushort Ebg
        {
            get => _rec.Ebg;
            set => _rec.Ebg = value;
        }
        /// <summary>
        /// Bper is a get-only span, like Sper earlier.
        /// </summary>
        public Span<byte> Bper => _rec.Bper;

        /// <summary>
        /// Mref and Slref are both left-justified text, and Sst between them is a span.
        /// </summary>
        public string Mref
        {
            get => Text.ToStringUnpadded(_rec.Mref);
            set => Text.ToTextLeftJustified(value, _rec.Mref);
        }

        public Span<byte> Sst => _rec.Sst;

        public string Slref
        {
            get => Text.ToStringUnpadded(_rec.Slref);
            set => Text.ToTextLeftJustified(value, _rec.Slref);
        }

        /// <summary>
        /// Cstyp, Oecod, Ctcod, Oscod, Pycod and Shpno are six byte members, each stored as given
        /// with no lookup or range check.
        /// </summary>
        public byte Cstyp
        {
            get => _rec.Cstyp;
            set => _rec.Cstyp = value;
        }
        public byte Oecod
        {
            get => _rec.Oecod;
            set => _rec.Oecod = value;
        }
        public byte Ctcod
        {
            get => _rec.Ctcod;
            set => _rec.Ctcod = value;
        }
        public byte Oscod
        {
            get => _rec.Oscod;
            set => _rec.Oscod = value;
        }
        public byte Pycod
        {
            get => _rec.Pycod;
            set => _rec.Pycod = value;
        }
        public byte Shpno
        {
            get => _rec.Shpno;
            set => _rec.Shpno = value;
        }
        /// <summary>
        /// Rlref is left-justified text.
        /// </summary>
        public string Rlref
        {
            get => Text.ToStringUnpadded(_rec.Rlref);
            set => Text.ToTextLeftJustified(value, _rec.Rlref);
        }

        /// <summary>
        /// Pdep and Area are ushorts, so Pdep can hold values up to 65535, unlike the byte-sized
        /// Ddep and Cdep.
        /// </summary>
        public ushort Pdep
        {
            get => _rec.Pdep;
            set => _rec.Pdep = value;
        }
        public ushort Area
        {
            get => _rec.Area;
            set => _rec.Area = value;
        }
        /// <summary>
        /// Mbs is a get-only span.
        /// </summary>
        public Span<byte> Mbs => _rec.Mbs;

        /// <summary>
        /// Fb4_0 to Fb4_7 follow the same one-to-one flag pattern.
        /// </summary>
        public bool Fb4_0
        {
            get => _rec.Fb4_0;
            set => _rec.Fb4_0 = value;
        }
        public bool Fb4_1
        {
            get => _rec.Fb4_1;
            set => _rec.Fb4_1 = value;
        }
        public bool Fb4_2
        {
            get => _rec.Fb4_2;
            set => _rec.Fb4_2 = value;
        }
        public bool Fb4_3
        {
            get => _rec.Fb4_3;
            set => _rec.Fb4_3 = value;
        }
        public bool Fb4_4
        {
            get => _rec.Fb4_4;
            set => _rec.Fb4_4 = value;
        }
        public bool Fb4_5
        {
            get => _rec.Fb4_5;
            set => _rec.Fb4_5 = value;
        }
        public bool Fb4_6
        {
            get => _rec.Fb4_6;
            set => _rec.Fb4_6 = value;
        }
        public bool Fb4_7
        {
            get => _rec.Fb4_7;
            set => _rec.Fb4_7 = value;
        }
        /// <summary>
        /// Csac is a byte pass-through.
        /// </summary>
        public byte Csac
        {
            get => _rec.Csac;
            set => _rec.Csac = value;
        }
        /// <summary>
        /// Crtl, Ccst and Tdq are get-only spans.
        /// </summary>
        public Span<byte> Crtl => _rec.Crtl;

        public Span<byte> Ccst => _rec.Ccst;

        public Span<byte> Tdq => _rec.Tdq;

        /// <summary>
        /// Ssr is the second of the three right-justified string properties; a maintainer who
        /// switches it to the left-justified helper changes how the value is laid out in the
        /// record.
        /// </summary>
        public string Ssr
        {
            get => Text.ToStringUnpadded(_rec.Ssr);
            set => Text.ToTextRightJustified(value, _rec.Ssr);
        }

        /// <summary>
        /// Sdt is a Date2 pass-through.
        /// </summary>
        public Date2 Sdt
        {
            get => _rec.Sdt;
            set => _rec.Sdt = value;
        }

        /// <summary>
        /// Ddd is a ushort pass-through.
        /// </summary>
        public ushort Ddd
        {
            get => _rec.Ddd;
            set => _rec.Ddd = value;
        }
        /// <summary>
        /// Binno is left-justified text.
        /// </summary>
        public string Binno
        {
            get => Text.ToStringUnpadded(_rec.Binno);
            set => Text.ToTextLeftJustified(value, _rec.Binno);
        }

        /// <summary>
        /// Img is a raw uint.
        /// </summary>
        public uint Img
        {
            get => _rec.Img;
            set => _rec.Img = value;
        }
        /// <summary>
        /// Att is the only span of ushort rather than byte. Its index counts ushort elements, so
        /// Att[1] is the second ushort, not the second byte, and its Length counts elements, not
        /// bytes.
        /// </summary>
        public Span<ushort> Att => _rec.Att;

        /// <summary>
        /// Edis and Qinw are get-only byte spans.
        /// </summary>
        public Span<byte> Edis => _rec.Edis;

        public Span<byte> Qinw => _rec.Qinw;

        /// <summary>
        /// Nlpi and Sp1 are bytes; Sp1 shares a prefix with the last property, Sp2, but Sp2 is a
        /// string.
        /// </summary>
        public byte Nlpi
        {
            get => _rec.Nlpi;
            set => _rec.Nlpi = value;
        }
        public byte Sp1
        {
            get => _rec.Sp1;
            set => _rec.Sp1 = value;
        }
        /// <summary>
        /// Fb10_0 to Fb10_7 follow the same flag pattern, even though this group sits before Fb9
        /// and Fb5.
        /// </summary>
        public bool Fb10_0
        {
            get => _rec.Fb10_0;
            set => _rec.Fb10_0 = value;
        }
        public bool Fb10_1
        {
            get => _rec.Fb10_1;
            set => _rec.Fb10_1 = value;
        }
        public bool Fb10_2
        {
            get => _rec.Fb10_2;
            set => _rec.Fb10_2 = value;
        }
        public bool Fb10_3
        {
            get => _rec.Fb10_3;
            set => _rec.Fb10_3 = value;
        }
        public bool Fb10_4
        {
            get => _rec.Fb10_4;
            set => _rec.Fb10_4 = value;
        }
        public bool Fb10_5
        {
            get => _rec.Fb10_5;
            set => _rec.Fb10_5 = value;
        }
        public bool Fb10_6
        {
            get => _rec.Fb10_6;
            set => _rec.Fb10_6 = value;
        }
        public bool Fb10_7
        {
            get => _rec.Fb10_7;
            set => _rec.Fb10_7 = value;
        }
        /// <summary>
        /// Warranty_days is a ushort, so it holds 0 to 65535; the model does no unit or range
        /// handling.
        /// </summary>
        public ushort Warranty_days
        {
            get => _rec.Warranty_days;
            set => _rec.Warranty_days = value;
        }
        /// <summary>
        /// Scst and Casrt are get-only spans.
        /// </summary>
        public Span<byte> Scst => _rec.Scst;

        public Span<byte> Casrt => _rec.Casrt;

        /// <summary>
        /// Atype and Vsdimg are byte pass-throughs.
        /// </summary>
        public byte Atype
        {
            get => _rec.Atype;
            set => _rec.Atype = value;
        }
        public byte Vsdimg
        {
            get => _rec.Vsdimg;
            set => _rec.Vsdimg = value;
        }
        /// <summary>
        /// Fb9_0 to Fb9_7 follow the same one-to-one flag pattern.
        /// </summary>
        public bool Fb9_0
        {
            get => _rec.Fb9_0;
            set => _rec.Fb9_0 = value;
        }
        public bool Fb9_1
        {
            get => _rec.Fb9_1;
            set => _rec.Fb9_1 = value;
        }
        public bool Fb9_2
        {
            get => _rec.Fb9_2;
            set => _rec.Fb9_2 = value;
        }
        public bool Fb9_3
        {
            get => _rec.Fb9_3;
            set => _rec.Fb9_3 = value;
        }
        public bool Fb9_4
        {
            get => _rec.Fb9_4;
            set => _rec.Fb9_4 = value;
        }
        public bool Fb9_5
        {
            get => _rec.Fb9_5;
            set => _rec.Fb9_5 = value;
        }
        public bool Fb9_6
        {
            get => _rec.Fb9_6;
            set => _rec.Fb9_6 = value;
        }
        public bool Fb9_7
        {
            get => _rec.Fb9_7;
            set => _rec.Fb9_7 = value;
        }
        /// <summary>
        /// Fb5, Fb6 and Fb7 come here one after another, twenty-four flags in all, each mapped to
        /// its own record member.
        /// </summary>
        public bool Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }
        public bool Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }
        public bool Fb5_2
        {
            get => _rec.Fb5_2;
            set => _rec.Fb5_2 = value;
        }
        public bool Fb5_3
        {
            get => _rec.Fb5_3;
            set => _rec.Fb5_3 = value;
        }
        public bool Fb5_4
        {
            get => _rec.Fb5_4;
            set => _rec.Fb5_4 = value;
        }
        public bool Fb5_5
        {
            get => _rec.Fb5_5;
            set => _rec.Fb5_5 = value;
        }
        public bool Fb5_6
        {
            get => _rec.Fb5_6;
            set => _rec.Fb5_6 = value;
        }
        public bool Fb5_7
        {
            get => _rec.Fb5_7;
            set => _rec.Fb5_7 = value;
        }
        public bool Fb6_0
        {
            get => _rec.Fb6_0;
            set => _rec.Fb6_0 = value;
        }
        public bool Fb6_1
        {
            get => _rec.Fb6_1;
            set => _rec.Fb6_1 = value;
        }
        public bool Fb6_2
        {
            get => _rec.Fb6_2;
            set => _rec.Fb6_2 = value;
        }
        public bool Fb6_3
        {
            get => _rec.Fb6_3;
            set => _rec.Fb6_3 = value;
        }
        public bool Fb6_4
        {
            get => _rec.Fb6_4;
            set => _rec.Fb6_4 = value;
        }
        public bool Fb6_5
        {
            get => _rec.Fb6_5;
            set => _rec.Fb6_5 = value;
        }
        public bool Fb6_6
        {
            get => _rec.Fb6_6;
            set => _rec.Fb6_6 = value;
        }
        public bool Fb6_7
        {
            get => _rec.Fb6_7;
            set => _rec.Fb6_7 = value;
        }
        public bool Fb7_0
        {
            get => _rec.Fb7_0;
            set => _rec.Fb7_0 = value;
        }
        public bool Fb7_1
        {
            get => _rec.Fb7_1;
            set => _rec.Fb7_1 = value;
        }
        public bool Fb7_2
        {
            get => _rec.Fb7_2;
            set => _rec.Fb7_2 = value;
        }
        public bool Fb7_3
        {
            get => _rec.Fb7_3;
            set => _rec.Fb7_3 = value;
        }
        public bool Fb7_4
        {
            get => _rec.Fb7_4;
            set => _rec.Fb7_4 = value;
        }
        public bool Fb7_5
        {
            get => _rec.Fb7_5;
            set => _rec.Fb7_5 = value;
        }
        public bool Fb7_6
        {
            get => _rec.Fb7_6;
            set => _rec.Fb7_6 = value;
        }
        public bool Fb7_7
        {
            get => _rec.Fb7_7;
            set => _rec.Fb7_7 = value;
        }
        /// <summary>
        /// Cdsc is a ushort pass-through.
        /// </summary>
        public ushort Cdsc
        {
            get => _rec.Cdsc;
            set => _rec.Cdsc = value;
        }
        /// <summary>
        /// Itype and Ttype are byte pass-throughs, and Axnum below is a ushort.
        /// </summary>
        public byte Itype
        {
            get => _rec.Itype;
            set => _rec.Itype = value;
        }
        public byte Ttype
        {
            get => _rec.Ttype;
            set => _rec.Ttype = value;
        }
        public ushort Axnum
        {
            get => _rec.Axnum;
            set => _rec.Axnum = value;
        }
        /// <summary>
        /// Xtds, Fsu and Dep are get-only spans.
        /// </summary>
        public Span<byte> Xtds => _rec.Xtds;

        public Span<byte> Fsu => _rec.Fsu;

        public Span<byte> Dep => _rec.Dep;

        /// <summary>
        /// Pft, Plt and Pfo are raw uint values with no conversion.
        /// </summary>
        public uint Pft
        {
            get => _rec.Pft;
            set => _rec.Pft = value;
        }
        public uint Plt
        {
            get => _rec.Plt;
            set => _rec.Plt = value;
        }
        public uint Pfo
        {
            get => _rec.Pfo;
            set => _rec.Pfo = value;
        }
        /// <summary>
        /// Depth, Width and Height are raw uints; zero and any other uint are accepted, and the
        /// model applies no unit.
        /// </summary>
        public uint Depth
        {
            get => _rec.Depth;
            set => _rec.Depth = value;
        }
        public uint Width
        {
            get => _rec.Width;
            set => _rec.Width = value;
        }
        public uint Height
        {
            get => _rec.Height;
            set => _rec.Height = value;
        }
        /// <summary>
        /// Upp is a get-only span.
        /// </summary>
        public Span<byte> Upp => _rec.Upp;

        /// <summary>
        /// Shelf_life is a ushort pass-through.
        /// </summary>
        public ushort Shelf_life
        {
            get => _rec.Shelf_life;
            set => _rec.Shelf_life = value;
        }
        /// <summary>
        /// Taric is left-justified text.
        /// </summary>
        public string Taric
        {
            get => Text.ToStringUnpadded(_rec.Taric);
            set => Text.ToTextLeftJustified(value, _rec.Taric);
        }

        /// <summary>
        /// Fb11_0 to Fb11_7 follow the same one-to-one flag pattern.
        /// </summary>
        public bool Fb11_0
        {
            get => _rec.Fb11_0;
            set => _rec.Fb11_0 = value;
        }
        public bool Fb11_1
        {
            get => _rec.Fb11_1;
            set => _rec.Fb11_1 = value;
        }
        public bool Fb11_2
        {
            get => _rec.Fb11_2;
            set => _rec.Fb11_2 = value;
        }
        public bool Fb11_3
        {
            get => _rec.Fb11_3;
            set => _rec.Fb11_3 = value;
        }
        public bool Fb11_4
        {
            get => _rec.Fb11_4;
            set => _rec.Fb11_4 = value;
        }
        public bool Fb11_5
        {
            get => _rec.Fb11_5;
            set => _rec.Fb11_5 = value;
        }
        public bool Fb11_6
        {
            get => _rec.Fb11_6;
            set => _rec.Fb11_6 = value;
        }
        public bool Fb11_7
        {
            get => _rec.Fb11_7;
            set => _rec.Fb11_7 = value;
        }
        /// <summary>
        /// Coo, Dgcldv and Dgun are each left-justified on set and unpadded on get.
        /// </summary>
        public string Coo
        {
            get => Text.ToStringUnpadded(_rec.Coo);
            set => Text.ToTextLeftJustified(value, _rec.Coo);
        }

        public string Dgcldv
        {
            get => Text.ToStringUnpadded(_rec.Dgcldv);
            set => Text.ToTextLeftJustified(value, _rec.Dgcldv);
        }

        public string Dgun
        {
            get => Text.ToStringUnpadded(_rec.Dgun);
            set => Text.ToTextLeftJustified(value, _rec.Dgun);
        }

        /// <summary>
        /// Dgpg is a byte pass-through.
        /// </summary>
        public byte Dgpg
        {
            get => _rec.Dgpg;
            set => _rec.Dgpg = value;
        }
        /// <summary>
        /// Stk_line is the third and last right-justified string property, alongside Ref and Ssr.
        /// </summary>
        public string Stk_line
        {
            get => Text.ToStringUnpadded(_rec.Stk_line);
            set => Text.ToTextRightJustified(value, _rec.Stk_line);
        }

        /// <summary>
        /// SchemaID is a member of _rec, so setting it changes the record's content; this differs
        /// from RandomRecordNumber, which lives outside the record.
        /// </summary>
        public uint SchemaID
        {
            get => _rec.SchemaID;
            set => _rec.SchemaID = value;
        }
        /// <summary>
        /// Vgd is a byte pass-through.
        /// </summary>
        public byte Vgd
        {
            get => _rec.Vgd;
            set => _rec.Vgd = value;
        }
        /// <summary>
        /// Stime, Rtime and Mtime are raw uint values, passed through with no conversion.
        /// </summary>
        public uint Stime
        {
            get => _rec.Stime;
            set => _rec.Stime = value;
        }
        public uint Rtime
        {
            get => _rec.Rtime;
            set => _rec.Rtime = value;
        }
        public uint Mtime
        {
            get => _rec.Mtime;
            set => _rec.Mtime = value;
        }
        /// <summary>
        /// Label_per is a byte separate from Label.
        /// </summary>
        public byte Label_per
        {
            get => _rec.Label_per;
            set => _rec.Label_per = value;
        }
        /// <summary>
        /// Fb12_0 to Fb12_7 follow the same one-to-one flag pattern.
        /// </summary>
        public bool Fb12_0
        {
            get => _rec.Fb12_0;
            set => _rec.Fb12_0 = value;
        }
        public bool Fb12_1
        {
            get => _rec.Fb12_1;
            set => _rec.Fb12_1 = value;
        }
        public bool Fb12_2
        {
            get => _rec.Fb12_2;
            set => _rec.Fb12_2 = value;
        }
        public bool Fb12_3
        {
            get => _rec.Fb12_3;
            set => _rec.Fb12_3 = value;
        }
        public bool Fb12_4
        {
            get => _rec.Fb12_4;
            set => _rec.Fb12_4 = value;
        }
        public bool Fb12_5
        {
            get => _rec.Fb12_5;
            set => _rec.Fb12_5 = value;
        }
        public bool Fb12_6
        {
            get => _rec.Fb12_6;
            set => _rec.Fb12_6 = value;
        }
        public bool Fb12_7
        {
            get => _rec.Fb12_7;
            set => _rec.Fb12_7 = value;
        }
        /// <summary>
        /// Cvg and Dcsl are byte pass-throughs.
        /// </summary>
        public byte Cvg
        {
            get => _rec.Cvg;
            set => _rec.Cvg = value;
        }
        public byte Dcsl
        {
            get => _rec.Dcsl;
            set => _rec.Dcsl = value;
        }
        /// <summary>
        /// Scm_mwgt is a get-only span.
        /// </summary>
        public Span<byte> Scm_mwgt => _rec.Scm_mwgt;

        /// <summary>
        /// Is_pkg is a byte, not a bool, so all values from 0 to 255 can be stored, not just two.
        /// </summary>
        public byte Is_pkg
        {
            get => _rec.Is_pkg;
            set => _rec.Is_pkg = value;
        }
        /// <summary>
        /// Undc and Vuom are byte pass-throughs.
        /// </summary>
        public byte Undc
        {
            get => _rec.Undc;
            set => _rec.Undc = value;
        }
        public byte Vuom
        {
            get => _rec.Vuom;
            set => _rec.Vuom = value;
        }
        /// <summary>
        /// The Fb13 group has only four members, Fb13_0 to Fb13_3; it is the one flag group here
        /// with fewer than eight.
        /// </summary>
        public bool Fb13_0
        {
            get => _rec.Fb13_0;
            set => _rec.Fb13_0 = value;
        }
        public bool Fb13_1
        {
            get => _rec.Fb13_1;
            set => _rec.Fb13_1 = value;
        }
        public bool Fb13_2
        {
            get => _rec.Fb13_2;
            set => _rec.Fb13_2 = value;
        }
        public bool Fb13_3
        {
            get => _rec.Fb13_3;
            set => _rec.Fb13_3 = value;
        }
        /// <summary>
        /// Cdep, Cccc, Ssc and Cmeth are byte members written straight into the record.
        /// </summary>
        public byte Cdep
        {
            get => _rec.Cdep;
            set => _rec.Cdep = value;
        }
        public byte Cccc
        {
            get => _rec.Cccc;
            set => _rec.Cccc = value;
        }
        public byte Ssc
        {
            get => _rec.Ssc;
            set => _rec.Ssc = value;
        }
        public byte Cmeth
        {
            get => _rec.Cmeth;
            set => _rec.Cmeth = value;
        }
        /// <summary>
        /// Dru is a Date2 pass-through.
        /// </summary>
        public Date2 Dru
        {
            get => _rec.Dru;
            set => _rec.Dru = value;
        }

        /// <summary>
        /// Trcsmp and Waste are byte pass-throughs.
        /// </summary>
        public byte Trcsmp
        {
            get => _rec.Trcsmp;
            set => _rec.Trcsmp = value;
        }
        public byte Waste
        {
            get => _rec.Waste;
            set => _rec.Waste = value;
        }
        /// <summary>
        /// Sp2 is the last property and is left-justified text, unlike the byte-typed Sp1.
        /// </summary>
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
}
