/*
 * Wraps one TXAC_STR0 record with the number it was read under, giving a property for each field
 * of a wide record. Scalar fields of type byte, ushort, uint, bool, Date2, Time and Clock are read
 * and written straight through _rec. Text fields are unpadded on read and justified into the field
 * on write, left-justified except Stkrf and Csr, which are right-justified. The other byte fields
 * come out as setterless Span<byte> views. The members under _rec.u1, grouped as malloc, op and
 * w_ord, are flattened into properties prefixed U1_. All properties share the single stored _rec,
 * so a change made through UnderlyingRecord or through any one property is seen by all the others.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_STR0Model
    {
        private TXAC_STR0 _rec;

        /// <summary>
        /// Returns the stored record by reference, so internal code can read or overwrite it
        /// wholesale. Everything then reads the new contents, because no property caches a value.
        /// </summary>
        internal ref TXAC_STR0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor: the record and its number come from code in this assembly. The
        /// number cannot be changed afterwards, since RandomRecordNumber has only a getter.
        /// </summary>
        internal TXAC_STR0Model(uint rrn, TXAC_STR0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        /// <summary>
        /// Kept beside the record rather than inside it, so it describes where the record came from
        /// and is not one of the record's own fields.
        /// </summary>
        public uint RandomRecordNumber { get; }

        
        /// <summary>
        /// The getter returns Text.ToStringUnpadded of the field. The setter passes the field to
        /// Text.ToTextLeftJustified and uses no return value, so the field is updated only by what
        /// that call writes into it.
        /// </summary>
        public string Drf
        {
            get => Text.ToStringUnpadded(_rec.Drf);
            set => Text.ToTextLeftJustified(value, _rec.Drf);
        }

        public byte Ttp {
            get { return _rec.Ttp; }
            set { _rec.Ttp = value; }
        }

        public byte Rci {
            get { return _rec.Rci; }
            set { _rec.Rci = value; }
        }

        /// <summary>
        /// Span&lt;byte&gt; properties like Orq and Osq have no setter. A caller changes these
        /// fields by writing into the returned span's bytes, not by assigning a new value.
        /// </summary>
        public Span<byte> Orq => _rec.Orq;

        public Span<byte> Osq => _rec.Osq;

        public ushort Sno {
            get { return _rec.Sno; }
            set { _rec.Sno = value; }
        }
        /// <summary>
        /// Flg_0 through Flg_7 are eight separate bool properties, one for each matching _rec
        /// member. Each one reads and writes only its own member.
        /// </summary>
        public bool Flg_0 {
            get { return _rec.Flg_0; }
            set { _rec.Flg_0 = value; }
        }
        public bool Flg_1 {
            get { return _rec.Flg_1; }
            set { _rec.Flg_1 = value; }
        }
        public bool Flg_2 {
            get { return _rec.Flg_2; }
            set { _rec.Flg_2 = value; }
        }
        public bool Flg_3 {
            get { return _rec.Flg_3; }
            set { _rec.Flg_3 = value; }
        }
        public bool Flg_4 {
            get { return _rec.Flg_4; }
            set { _rec.Flg_4 = value; }
        }
        public bool Flg_5 {
            get { return _rec.Flg_5; }
            set { _rec.Flg_5 = value; }
        }
        public bool Flg_6 {
            get { return _rec.Flg_6; }
            set { _rec.Flg_6 = value; }
        }

        public bool Flg_7 {
            get { return _rec.Flg_7; }
            set { _rec.Flg_7 = value; }
        }

        /// <summary>
        /// Date2 values are copied in and out as whole values. The model does no validation, so any
        /// Date2 a caller sets is stored unchanged.
        /// </summary>
        public Date2 Tdt {
            get { return _rec.Tdt; }
            set { _rec.Tdt = value; }
        }

        public ushort Ptr {
            get { return _rec.Ptr; }
            set { _rec.Ptr = value; }
        }

        public ushort Xstk {
            get { return _rec.Xstk; }
            set { _rec.Xstk = value; }
        }

        public Date2 Dod {
            get { return _rec.Dod; }
            set { _rec.Dod = value; }
        }
        /// <summary>
        /// Pdn, Jno, Mrppd and Opw use the same pattern: unpadded on read, left-justified on write.
        /// </summary>
        public string Pdn
        {
            get => Text.ToStringUnpadded(_rec.Pdn);
            set => Text.ToTextLeftJustified(value, _rec.Pdn);
        }

        public byte Sgd {
            get { return _rec.Sgd; }
            set { _rec.Sgd = value; }
        }

        public byte Ocsg {
            get { return _rec.Ocsg; }
            set { _rec.Ocsg = value; }
        }

        public byte Osc {
            get { return _rec.Osc; }
            set { _rec.Osc = value; }
        }

        public Span<byte> Opgc => _rec.Opgc;

        public ushort Cdax {
            get { return _rec.Cdax; }
            set { _rec.Cdax = value; }
        }

        public Span<byte> Tcp => _rec.Tcp;
        public string Jno
        {
            get => Text.ToStringUnpadded(_rec.Jno);
            set => Text.ToTextLeftJustified(value, _rec.Jno);
        }

        public Span<byte> Bno => _rec.Bno;

        public byte Sln {
            get { return _rec.Sln; }
            set { _rec.Sln = value; }
        }

        public byte Lcd {
            get { return _rec.Lcd; }
            set { _rec.Lcd = value; }
        }

        public byte Trflc {
            get { return _rec.Trflc; }
            set { _rec.Trflc = value; }
        }

        public byte Mrpst {
            get { return _rec.Mrpst; }
            set { _rec.Mrpst = value; }
        }

        public byte Mrptt {
            get { return _rec.Mrptt; }
            set { _rec.Mrptt = value; }
        }
        public string Mrppd
        {
            get => Text.ToStringUnpadded(_rec.Mrppd);
            set => Text.ToTextLeftJustified(value, _rec.Mrppd);
        }

        public ushort Bseq {
            get { return _rec.Bseq; }
            set { _rec.Bseq = value; }
        }

        public Date2 Kitrd {
            get { return _rec.Kitrd; }
            set { _rec.Kitrd = value; }
        }

        public byte Ctype {
            get { return _rec.Ctype; }
            set { _rec.Ctype = value; }
        }
        public string Opw
        {
            get => Text.ToStringUnpadded(_rec.Opw);
            set => Text.ToTextLeftJustified(value, _rec.Opw);
        }


        /// <summary>
        /// The U1_malloc_ properties reach through _rec.u1.malloc. The U1_op_ and U1_w_ord_
        /// properties that follow reach through _rec.u1.op and _rec.u1.w_ord. The model exposes all
        /// three groups side by side and does not choose between them, so a caller must know which
        /// group a given record's contents belong to.
        /// </summary>
        public Span<byte> U1_malloc_Qtyc => _rec.u1.malloc.Qtyc;

        public Span<byte> U1_malloc_Qtyw => _rec.u1.malloc.Qtyw;

        public Span<byte> U1_malloc_Qtyu => _rec.u1.malloc.Qtyu;

        /// <summary>
        /// Text inside the u1.malloc group follows the same left-justified write and unpadded read
        /// as the top-level text fields.
        /// </summary>
        public string U1_malloc_Spr
        {
            get => Text.ToStringUnpadded(_rec.u1.malloc.Spr);
            set => Text.ToTextLeftJustified(value, _rec.u1.malloc.Spr);
        }

        /// <summary>
        /// The op group pairs Date2 fields (Ads, Adr, Adc) with setterless spans (Ats, Atr, Atc).
        /// Each date is set through its property, while each span field is written through its
        /// span.
        /// </summary>
        public Date2 U1_op_Ads {
            get { return _rec.u1.op.Ads; }
            set { _rec.u1.op.Ads = value; }
        }

        public Span<byte> U1_op_Ats => _rec.u1.op.Ats;

        public Date2 U1_op_Adr {
            get { return _rec.u1.op.Adr; }
            set { _rec.u1.op.Adr = value; }
        }

        public Span<byte> U1_op_Atr => _rec.u1.op.Atr;

        public Date2 U1_op_Adc {
            get { return _rec.u1.op.Adc; }
            set { _rec.u1.op.Adc = value; }
        }

        public Span<byte> U1_op_Atc => _rec.u1.op.Atc;

        public Span<byte> U1_op_Ottd => _rec.u1.op.Ottd;

        /// <summary>
        /// Within the w_ord group, the ushort and Date2 members have setters, while Qtymd, Acost
        /// and Spr are exposed only as spans.
        /// </summary>
        public Span<byte> U1_w_ord_Qtymd => _rec.u1.w_ord.Qtymd;

        public ushort U1_w_ord_Pdep {
            get { return _rec.u1.w_ord.Pdep; }
            set { _rec.u1.w_ord.Pdep = value; }
        }

        public ushort U1_w_ord_Area {
            get { return _rec.u1.w_ord.Area; }
            set { _rec.u1.w_ord.Area = value; }
        }

        public Date2 U1_w_ord_Acdate {
            get { return _rec.u1.w_ord.Acdate; }
            set { _rec.u1.w_ord.Acdate = value; }
        }

        public Span<byte> U1_w_ord_Acost => _rec.u1.w_ord.Acost;

        public Span<byte> U1_w_ord_Spr => _rec.u1.w_ord.Spr;
        /// <summary>
        /// Mjs_0 through Mjs_5 are each a separate bool pass-through to the matching _rec member.
        /// </summary>
        public bool Mjs_0 {
            get { return _rec.Mjs_0; }
            set { _rec.Mjs_0 = value; }
        }
        public bool Mjs_1 {
            get { return _rec.Mjs_1; }
            set { _rec.Mjs_1 = value; }
        }
        public bool Mjs_2 {
            get { return _rec.Mjs_2; }
            set { _rec.Mjs_2 = value; }
        }
        public bool Mjs_3 {
            get { return _rec.Mjs_3; }
            set { _rec.Mjs_3 = value; }
        }
        public bool Mjs_4 {
            get { return _rec.Mjs_4; }
            set { _rec.Mjs_4 = value; }
        }

        public bool Mjs_5 {
            get { return _rec.Mjs_5; }
            set { _rec.Mjs_5 = value; }
        }
        /// <summary>
        /// Fb2_0 through Fb2_6 are each a separate bool pass-through to the matching _rec member.
        /// </summary>
        public bool Fb2_0 {
            get { return _rec.Fb2_0; }
            set { _rec.Fb2_0 = value; }
        }
        public bool Fb2_1 {
            get { return _rec.Fb2_1; }
            set { _rec.Fb2_1 = value; }
        }
        public bool Fb2_2 {
            get { return _rec.Fb2_2; }
            set { _rec.Fb2_2 = value; }
        }
        public bool Fb2_3 {
            get { return _rec.Fb2_3; }
            set { _rec.Fb2_3 = value; }
        }
        public bool Fb2_4 {
            get { return _rec.Fb2_4; }
            set { _rec.Fb2_4 = value; }
        }
        public bool Fb2_5 {
            get { return _rec.Fb2_5; }
            set { _rec.Fb2_5 = value; }
        }

        public bool Fb2_6 {
            get { return _rec.Fb2_6; }
            set { _rec.Fb2_6 = value; }
        }

        public uint Acno {
            get { return _rec.Acno; }
            set { _rec.Acno = value; }
        }

        public Span<byte> Orcst => _rec.Orcst;
        /// <summary>
        /// Unlike most text fields here, the setter uses Text.ToTextRightJustified. Code that
        /// writes Stkrf must go through this property to keep that alignment, because copying bytes
        /// from a left-justified field would not match.
        /// </summary>
        public string Stkrf
        {
            get => Text.ToStringUnpadded(_rec.Stkrf);
            set => Text.ToTextRightJustified(value, _rec.Stkrf);
        }

        public uint Ptr4 {
            get { return _rec.Ptr4; }
            set { _rec.Ptr4 = value; }
        }

        public Span<byte> Cl => _rec.Cl;

        public Span<byte> Ndq => _rec.Ndq;

        public uint Wkson {
            get { return _rec.Wkson; }
            set { _rec.Wkson = value; }
        }

        public ushort Woac {
            get { return _rec.Woac; }
            set { _rec.Woac = value; }
        }
        /// <summary>
        /// Bin, Opid and Xopid are left-justified on write, which is the default for this model.
        /// </summary>
        public string Bin
        {
            get => Text.ToStringUnpadded(_rec.Bin);
            set => Text.ToTextLeftJustified(value, _rec.Bin);
        }
        public string Opid
        {
            get => Text.ToStringUnpadded(_rec.Opid);
            set => Text.ToTextLeftJustified(value, _rec.Opid);
        }
        public string Xopid
        {
            get => Text.ToStringUnpadded(_rec.Xopid);
            set => Text.ToTextLeftJustified(value, _rec.Xopid);
        }

        /// <summary>
        /// Ttgen has type Time while Ctgen further down has type Clock. Both pass straight through
        /// with no conversion between the two types.
        /// </summary>
        public Time Ttgen {
            get { return _rec.Ttgen; }
            set { _rec.Ttgen = value; }
        }

        public uint Iid {
            get { return _rec.Iid; }
            set { _rec.Iid = value; }
        }

        public Span<byte> Oqres => _rec.Oqres;

        public uint Uid {
            get { return _rec.Uid; }
            set { _rec.Uid = value; }
        }

        /// <summary>
        /// The Dep-prefixed spans, from Depoc through Depty and then Depda, have no setter. The
        /// bytes Deppn and Depyn between them are plain pass-throughs.
        /// </summary>
        public Span<byte> Depoc => _rec.Depoc;

        public Span<byte> Depnv => _rec.Depnv;

        public Span<byte> Depmv => _rec.Depmv;

        public Span<byte> Deply => _rec.Deply;

        public Span<byte> Deptd => _rec.Deptd;

        public Span<byte> Depty => _rec.Depty;

        public byte Deppn {
            get { return _rec.Deppn; }
            set { _rec.Deppn = value; }
        }

        public byte Depyn {
            get { return _rec.Depyn; }
            set { _rec.Depyn = value; }
        }

        public Span<byte> Depda => _rec.Depda;

        public Clock Ctgen {
            get { return _rec.Ctgen; }
            set { _rec.Ctgen = value; }
        }
        /// <summary>
        /// Fb3_0, Fb3_1, Fb3_2 and Fb3_7 are each a separate bool pass-through to the matching _rec
        /// member.
        /// </summary>
        public bool Fb3_0 {
            get { return _rec.Fb3_0; }
            set { _rec.Fb3_0 = value; }
        }
        public bool Fb3_1 {
            get { return _rec.Fb3_1; }
            set { _rec.Fb3_1 = value; }
        }
        public bool Fb3_2 {
            get { return _rec.Fb3_2; }
            set { _rec.Fb3_2 = value; }
        }

        public bool Fb3_7 {
            get { return _rec.Fb3_7; }
            set { _rec.Fb3_7 = value; }
        }

        /// <summary>
        /// Pkstat, Ppon, Pqty and Piid keep the usual split: byte and uint values are settable,
        /// Ppon is left-justified text, and Pqty is a span.
        /// </summary>
        public byte Pkstat {
            get { return _rec.Pkstat; }
            set { _rec.Pkstat = value; }
        }
        public string Ppon
        {
            get => Text.ToStringUnpadded(_rec.Ppon);
            set => Text.ToTextLeftJustified(value, _rec.Ppon);
        }

        public Span<byte> Pqty => _rec.Pqty;

        public uint Piid {
            get { return _rec.Piid; }
            set { _rec.Piid = value; }
        }

        public uint Fasn {
            get { return _rec.Fasn; }
            set { _rec.Fasn = value; }
        }

        public uint Scmuid {
            get { return _rec.Scmuid; }
            set { _rec.Scmuid = value; }
        }

        public uint Ifuid {
            get { return _rec.Ifuid; }
            set { _rec.Ifuid = value; }
        }

        /// <summary>
        /// Age is a Date2 passed through as is. The model derives nothing from it.
        /// </summary>
        public Date2 Age {
            get { return _rec.Age; }
            set { _rec.Age = value; }
        }

        public Span<byte> Cos => _rec.Cos;

        public ushort Nac {
            get { return _rec.Nac; }
            set { _rec.Nac = value; }
        }

        /// <summary>
        /// Dep, Ccc, Per, Yr, Rrc and Wodocstat are single bytes, so each holds values 0 to 255.
        /// The model applies no narrower range.
        /// </summary>
        public byte Dep {
            get { return _rec.Dep; }
            set { _rec.Dep = value; }
        }

        public byte Ccc {
            get { return _rec.Ccc; }
            set { _rec.Ccc = value; }
        }

        public byte Per {
            get { return _rec.Per; }
            set { _rec.Per = value; }
        }

        public byte Yr {
            get { return _rec.Yr; }
            set { _rec.Yr = value; }
        }

        public byte Rrc {
            get { return _rec.Rrc; }
            set { _rec.Rrc = value; }
        }

        public byte Wodocstat {
            get { return _rec.Wodocstat; }
            set { _rec.Wodocstat = value; }
        }

        /// <summary>
        /// Minpick and Maxpick are separate setterless spans. The model does not check that one is
        /// below the other.
        /// </summary>
        public Span<byte> Minpick => _rec.Minpick;

        public Span<byte> Maxpick => _rec.Maxpick;
        public string Scpon
        {
            get => Text.ToStringUnpadded(_rec.Scpon);
            set => Text.ToTextLeftJustified(value, _rec.Scpon);
        }

        public byte Sclno {
            get { return _rec.Sclno; }
            set { _rec.Sclno = value; }
        }

        public uint Scsno {
            get { return _rec.Scsno; }
            set { _rec.Scsno = value; }
        }

        public Span<byte> Xrt => _rec.Xrt;

        public Span<byte> Uplift => _rec.Uplift;

        public uint Tuid {
            get { return _rec.Tuid; }
            set { _rec.Tuid = value; }
        }

        public Span<byte> Islob => _rec.Islob;

        /// <summary>
        /// Like Stkrf, Csr is written right-justified through Text.ToTextRightJustified and read
        /// back unpadded.
        /// </summary>
        public string Csr
        {
            get => Text.ToStringUnpadded(_rec.Csr);
            set => Text.ToTextRightJustified(value, _rec.Csr);
        }

        public byte Src {
            get { return _rec.Src; }
            set { _rec.Src = value; }
        }

        /// <summary>
        /// Sp1 is the last field and is left-justified on write like most text fields. A caller who
        /// writes raw bytes into it through UnderlyingRecord bypasses that justification.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

    }
}
