/*
 * Wraps each fixed-layout hire record struct from the entities namespace in a class that exposes
 * the struct's fields as properties, one model class per struct. Each model keeps a private copy
 * of the struct it was built with, plus the number passed as rrn. Numeric, bool and Date2 fields
 * are read and written on that copy directly, Text fields go through the Text conversion helpers,
 * and byte[] fields appear as Span<byte> views over the struct's arrays. Struct copies are
 * shallow, so the model shares its byte arrays with the struct the caller passed in but not its
 * value fields. Internal code can reach the whole record in place through UnderlyingRecord, and
 * only code in the same assembly can construct a model.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    using E = Lorlemex.ServiceLayer.Entities;

    /// <summary>
    /// Every model class below follows the same pattern: a private _rec, a ref accessor, an
    /// internal constructor taking rrn and the record, and a RandomRecordNumber. The notes on
    /// copying, spans and text helpers given for this class therefore hold for all of them, and
    /// later comments cover only what differs.
    /// </summary>
    public class TXAH_CAT0Model
    {
        /// <summary>
        /// _rec is a field, not a property, so a setter such as _rec.Phs = value changes the stored
        /// struct in place. If _rec were a property, each assignment would target the temporary
        /// copy the getter returns, and the compiler rejects assigning to a member of that copy.
        /// </summary>
        private E.Hire.TXAH_CAT0 _rec;
        /// <summary>
        /// Returns a reference to _rec itself, not a copy, so internal callers can read or
        /// overwrite the whole record and see every change made through the properties. If a whole
        /// new struct is assigned through this ref, the arrays are replaced too, and any Span taken
        /// earlier from Ddp or Uplift still points at the old array.
        /// </summary>
        internal ref E.Hire.TXAH_CAT0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// The record arrives by value, so _rec is a shallow copy. After model.Phs = 7, the
        /// caller's rec.Phs is unchanged. After model.Ddp[1] = 5, rec.Ddp[1] is also 5, because
        /// both structs hold the same 3-byte array. Neither argument is checked, so any uint,
        /// including 0, becomes the record number.
        /// </summary>
        internal TXAH_CAT0Model(uint rrn, E.Hire.TXAH_CAT0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        /// <summary>
        /// Set only in the constructor from rrn and never changed afterwards. It lives outside
        /// _rec, so overwriting the record through UnderlyingRecord leaves it untouched, and
        /// nothing else in the model reads it.
        /// </summary>
        public uint RandomRecordNumber { get; }
        public string Catref
        {
            // The model caches no string, so each get calls Text.ToStringUnpadded again and
            // reflects the field's current contents, including changes made through
            // UnderlyingRecord.
            get => Text.ToStringUnpadded(_rec.Catref);
            // The setter passes the value and the record's existing Text field to
            // Text.ToTextLeftJustified and assigns nothing back, so any change must happen inside
            // that call on the Text instance the struct holds. The model adds no length or null
            // check of its own; those are left to the helper and to the width the entity gave the
            // field, which is 10 for Catref.
            set => Text.ToTextLeftJustified(value, _rec.Catref);
        }
        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }
        /// <summary>
        /// Byte fields such as Phs through Ahs pass values straight through with no range check, so
        /// any value from 0 to 255 is stored exactly as given.
        /// </summary>
        public byte Phs
        {
            get => _rec.Phs;
            set => _rec.Phs = value;
        }
        public byte Ths
        {
            get => _rec.Ths;
            set => _rec.Ths = value;
        }
        public byte Hhs
        {
            get => _rec.Hhs;
            set => _rec.Hhs = value;
        }
        public byte Ohs
        {
            get => _rec.Ohs;
            set => _rec.Ohs = value;
        }
        public byte Mhs
        {
            get => _rec.Mhs;
            set => _rec.Mhs = value;
        }
        public byte Qhs
        {
            get => _rec.Qhs;
            set => _rec.Qhs = value;
        }
        public byte Shs
        {
            get => _rec.Shs;
            set => _rec.Shs = value;
        }
        public byte Ahs
        {
            get => _rec.Ahs;
            set => _rec.Ahs = value;
        }
        /// <summary>
        /// Each Flg_n bool is a separate struct field with its own property. The model does no bit
        /// packing, so setting Flg_3 never changes Flg_2 or any other flag.
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }
        public bool Flg_1
        {
            get => _rec.Flg_1;
            set => _rec.Flg_1 = value;
        }
        public bool Flg_2
        {
            get => _rec.Flg_2;
            set => _rec.Flg_2 = value;
        }
        public bool Flg_3
        {
            get => _rec.Flg_3;
            set => _rec.Flg_3 = value;
        }
        public bool Flg_4
        {
            get => _rec.Flg_4;
            set => _rec.Flg_4 = value;
        }
        public bool Flg_5
        {
            get => _rec.Flg_5;
            set => _rec.Flg_5 = value;
        }
        public bool Flg_6
        {
            get => _rec.Flg_6;
            set => _rec.Flg_6 = value;
        }
        public bool Flg_7
        {
            get => _rec.Flg_7;
            set => _rec.Flg_7 = value;
        }
        /// <summary>
        /// There is no setter, so the array cannot be replaced; only its contents can be edited.
        /// The implicit byte[] to Span&lt;byte&gt; conversion wraps the same array, so a write such
        /// as Ddp[0] = 1 lands in the record immediately. The span's length is the array's length,
        /// 3 here, so Ddp[3] throws. If the record came from default(TXAH_CAT0), its array is null
        /// and the span is empty.
        /// </summary>
        public Span<byte> Ddp => _rec.Ddp;
        public byte Thrs
        {
            get => _rec.Thrs;
            set => _rec.Thrs = value;
        }
        /// <summary>
        /// Uplift follows the same rules as Ddp: a 3-byte view over the array held by the record,
        /// shared with the struct the caller passed to the constructor.
        /// </summary>
        public Span<byte> Uplift => _rec.Uplift;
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
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    /// <summary>
    /// Wraps TXAH_CCD0 in the same way. Dis is its only array and is exposed as a 3-byte span; Cat
    /// and Sp1 are each 4-wide Text fields.
    /// </summary>
    public class TXAH_CCD0Model
    {
        private E.Hire.TXAH_CCD0 _rec;
        internal ref E.Hire.TXAH_CCD0 UnderlyingRecord => ref _rec;
        internal TXAH_CCD0Model(uint rrn, E.Hire.TXAH_CCD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// The uint is stored as given. The model does not compare it with Cno in any other record
        /// or model.
        /// </summary>
        public uint Cno
        {
            get => _rec.Cno;
            set => _rec.Cno = value;
        }
        public string Cat
        {
            get => Text.ToStringUnpadded(_rec.Cat);
            set => Text.ToTextLeftJustified(value, _rec.Cat);
        }
        public Span<byte> Dis => _rec.Dis;
        public byte Phs
        {
            get => _rec.Phs;
            set => _rec.Phs = value;
        }
        public byte Ths
        {
            get => _rec.Ths;
            set => _rec.Ths = value;
        }
        public byte Hhs
        {
            get => _rec.Hhs;
            set => _rec.Hhs = value;
        }
        public byte Ohs
        {
            get => _rec.Ohs;
            set => _rec.Ohs = value;
        }
        public byte Mhs
        {
            get => _rec.Mhs;
            set => _rec.Mhs = value;
        }
        public byte Qhs
        {
            get => _rec.Qhs;
            set => _rec.Qhs = value;
        }
        public byte Shs
        {
            get => _rec.Shs;
            set => _rec.Shs = value;
        }
        public byte Ahs
        {
            get => _rec.Ahs;
            set => _rec.Ahs = value;
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    /// <summary>
    /// Every field of TXAH_DAO0 is Text, so each property here goes through the text helpers and
    /// none exposes a span. The widths are 20 for Ref, 30 for Name, 15 for Mobile and 1 for Sp1.
    /// </summary>
    public class TXAH_DAO0Model
    {
        private E.Hire.TXAH_DAO0 _rec;
        internal ref E.Hire.TXAH_DAO0 UnderlyingRecord => ref _rec;
        internal TXAH_DAO0Model(uint rrn, E.Hire.TXAH_DAO0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            set => Text.ToTextLeftJustified(value, _rec.Ref);
        }
        public string Name
        {
            get => Text.ToStringUnpadded(_rec.Name);
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }
        public string Mobile
        {
            get => Text.ToStringUnpadded(_rec.Mobile);
            set => Text.ToTextLeftJustified(value, _rec.Mobile);
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    /// <summary>
    /// TXAH_DEF0 has no array fields, so every property either passes a value through or converts
    /// Text. Key is 2 wide and Sp1 is 17 wide.
    /// </summary>
    public class TXAH_DEF0Model
    {
        private E.Hire.TXAH_DEF0 _rec;
        internal ref E.Hire.TXAH_DEF0 UnderlyingRecord => ref _rec;
        internal TXAH_DEF0Model(uint rrn, E.Hire.TXAH_DEF0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Key
        {
            get => Text.ToStringUnpadded(_rec.Key);
            set => Text.ToTextLeftJustified(value, _rec.Key);
        }
        public byte Plcd
        {
            get => _rec.Plcd;
            set => _rec.Plcd = value;
        }
        public byte Slcd
        {
            get => _rec.Slcd;
            set => _rec.Slcd = value;
        }
        public byte Dpc
        {
            get => _rec.Dpc;
            set => _rec.Dpc = value;
        }
        public byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }
        public byte Osc
        {
            get => _rec.Osc;
            set => _rec.Osc = value;
        }
        /// <summary>
        /// Any uint from 0 to 4294967295 is accepted and stored unchanged; the model places no
        /// bound on it.
        /// </summary>
        public uint Search_from
        {
            get => _rec.Search_from;
            set => _rec.Search_from = value;
        }
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public byte Test_copies
        {
            get => _rec.Test_copies;
            set => _rec.Test_copies = value;
        }
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    /// <summary>
    /// Wraps TXAH_DPD0. It exposes seven byte arrays as spans, with lengths 3, 2, 2, 3, 5, 2 and 5
    /// in declaration order from Xcrdno to Xsecur; each span is fixed at its array's length.
    /// </summary>
    public class TXAH_DPD0Model
    {
        private E.Hire.TXAH_DPD0 _rec;
        internal ref E.Hire.TXAH_DPD0 UnderlyingRecord => ref _rec;
        internal TXAH_DPD0Model(uint rrn, E.Hire.TXAH_DPD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Lno
        {
            get => _rec.Lno;
            set => _rec.Lno = value;
        }
        public uint Cno
        {
            get => _rec.Cno;
            set => _rec.Cno = value;
        }
        public byte Rtyp
        {
            get => _rec.Rtyp;
            set => _rec.Rtyp = value;
        }
        public string Ano
        {
            get => Text.ToStringUnpadded(_rec.Ano);
            // This is the only text setter among these models that calls Text.ToTextRightJustified
            // instead of ToTextLeftJustified; its getter uses the same ToStringUnpadded call as
            // the others. When adding or changing a text field, pick the helper per field rather
            // than copying a neighbour's setter.
            set => Text.ToTextRightJustified(value, _rec.Ano);
        }
        public uint Count
        {
            get => _rec.Count;
            set => _rec.Count = value;
        }
        public byte Ptyp
        {
            get => _rec.Ptyp;
            set => _rec.Ptyp = value;
        }
        public Span<byte> Xcrdno => _rec.Xcrdno;
        public Span<byte> Xcrdsd => _rec.Xcrdsd;
        public Span<byte> Xcrded => _rec.Xcrded;
        public Span<byte> Xissno => _rec.Xissno;
        /// <summary>
        /// Date2 values are passed through unchanged, with no check or conversion.
        /// </summary>
        public Date2 Dat
        {
            get => _rec.Dat;
            set => _rec.Dat = value;
        }
        /// <summary>
        /// A 5-byte span over the record's array. The model reads and writes raw bytes and never
        /// interprets them as a number, so any encoding rules belong to the code that fills these
        /// bytes.
        /// </summary>
        public Span<byte> Amt => _rec.Amt;
        public bool Flg1_0
        {
            get => _rec.Flg1_0;
            set => _rec.Flg1_0 = value;
        }
        public bool Flg1_1
        {
            get => _rec.Flg1_1;
            set => _rec.Flg1_1 = value;
        }
        public bool Flg1_2
        {
            get => _rec.Flg1_2;
            set => _rec.Flg1_2 = value;
        }
        public bool Flg1_3
        {
            get => _rec.Flg1_3;
            set => _rec.Flg1_3 = value;
        }
        public bool Flg1_4
        {
            get => _rec.Flg1_4;
            set => _rec.Flg1_4 = value;
        }
        public Span<byte> Oupa => _rec.Oupa;
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        public Span<byte> Xsecur => _rec.Xsecur;
        /// <summary>
        /// Sp2 is 25 wide in the entity, while Sp1 in this record is 1 wide, so the same string
        /// written to each may be handled differently by the helper.
        /// </summary>
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
    /// <summary>
    /// The largest wrapper here. It uses the same three patterns: value fields read and written
    /// directly, Text fields through the helpers, and fourteen byte arrays exposed as spans.
    /// </summary>
    public class TXAH_INV0Model
    {
        private E.Hire.TXAH_INV0 _rec;
        internal ref E.Hire.TXAH_INV0 UnderlyingRecord => ref _rec;
        internal TXAH_INV0Model(uint rrn, E.Hire.TXAH_INV0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Perno
        {
            get => _rec.Perno;
            set => _rec.Perno = value;
        }
        public byte Yerno
        {
            get => _rec.Yerno;
            set => _rec.Yerno = value;
        }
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
        public byte Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }
        public byte Typ
        {
            get => _rec.Typ;
            set => _rec.Typ = value;
        }
        /// <summary>
        /// ushort passes through directly, so values from 0 to 65535 are stored with no check.
        /// </summary>
        public ushort Nac
        {
            get => _rec.Nac;
            set => _rec.Nac = value;
        }
        public string Sir
        {
            get => Text.ToStringUnpadded(_rec.Sir);
            set => Text.ToTextLeftJustified(value, _rec.Sir);
        }
        /// <summary>
        /// Like the other 3-byte arrays in this record, Exr is a span view whose writes go straight
        /// into the shared array.
        /// </summary>
        public Span<byte> Exr => _rec.Exr;
        public byte Dps
        {
            get => _rec.Dps;
            set => _rec.Dps = value;
        }
        public Span<byte> Qos => _rec.Qos;
        public Span<byte> Dis => _rec.Dis;
        public byte Dsc
        {
            get => _rec.Dsc;
            set => _rec.Dsc = value;
        }
        public string Tbr1
        {
            get => Text.ToStringUnpadded(_rec.Tbr1);
            set => Text.ToTextLeftJustified(value, _rec.Tbr1);
        }
        public Span<byte> Qor => _rec.Qor;
        public Span<byte> Qds => _rec.Qds;
        public byte Cln
        {
            get => _rec.Cln;
            set => _rec.Cln = value;
        }
        public byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }
        public bool Fb4_0
        {
            get => _rec.Fb4_0;
            set => _rec.Fb4_0 = value;
        }
        public byte Dep
        {
            get => _rec.Dep;
            set => _rec.Dep = value;
        }
        public byte Sgc
        {
            get => _rec.Sgc;
            set => _rec.Sgc = value;
        }
        public byte Cgc
        {
            get => _rec.Cgc;
            set => _rec.Cgc = value;
        }
        public byte Osc
        {
            get => _rec.Osc;
            set => _rec.Osc = value;
        }
        public byte Ngc
        {
            get => _rec.Ngc;
            set => _rec.Ngc = value;
        }
        public Span<byte> Bno => _rec.Bno;
        public string Trb2
        {
            get => Text.ToStringUnpadded(_rec.Trb2);
            set => Text.ToTextLeftJustified(value, _rec.Trb2);
        }
        /// <summary>
        /// Box, Upr, Net and Vat are independent 3-byte spans. The model keeps no relation between
        /// them, so writing one never recalculates or updates another.
        /// </summary>
        public Span<byte> Box => _rec.Box;
        public Span<byte> Upr => _rec.Upr;
        public Span<byte> Net => _rec.Net;
        public Span<byte> Vat => _rec.Vat;
        public byte Vcd
        {
            get => _rec.Vcd;
            set => _rec.Vcd = value;
        }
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
        public ushort Cac
        {
            get => _rec.Cac;
            set => _rec.Cac = value;
        }
        public Span<byte> Cos => _rec.Cos;
        public string Uom
        {
            get => Text.ToStringUnpadded(_rec.Uom);
            set => Text.ToTextLeftJustified(value, _rec.Uom);
        }
        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }
        public Span<byte> Dpc => _rec.Dpc;
        /// <summary>
        /// In every other model, Sp1 is a string over a Text field. In this record Sp1 is a plain
        /// byte, so it is stored as given with no text conversion.
        /// </summary>
        public byte Sp1
        {
            get => _rec.Sp1;
            set => _rec.Sp1 = value;
        }
        public Span<byte> Per => _rec.Per;
        public Span<byte> Nob => _rec.Nob;
        public string Cusno
        {
            get => Text.ToStringUnpadded(_rec.Cusno);
            set => Text.ToTextLeftJustified(value, _rec.Cusno);
        }
        public string Conno
        {
            get => Text.ToStringUnpadded(_rec.Conno);
            set => Text.ToTextLeftJustified(value, _rec.Conno);
        }
        public byte Rtind
        {
            get => _rec.Rtind;
            set => _rec.Rtind = value;
        }
        public string Psref
        {
            get => Text.ToStringUnpadded(_rec.Psref);
            set => Text.ToTextLeftJustified(value, _rec.Psref);
        }
        public string Hirno
        {
            get => Text.ToStringUnpadded(_rec.Hirno);
            set => Text.ToTextLeftJustified(value, _rec.Hirno);
        }
        /// <summary>
        /// Csdat, Cedat, Hsdat, Hfdat and Indat are separate Date2 fields. The model never compares
        /// them, so an end date earlier than its start date is stored without complaint.
        /// </summary>
        public Date2 Csdat
        {
            get => _rec.Csdat;
            set => _rec.Csdat = value;
        }
        public Date2 Cedat
        {
            get => _rec.Cedat;
            set => _rec.Cedat = value;
        }
        public string Con
        {
            get => Text.ToStringUnpadded(_rec.Con);
            set => Text.ToTextLeftJustified(value, _rec.Con);
        }
        public string Invno
        {
            get => Text.ToStringUnpadded(_rec.Invno);
            set => Text.ToTextLeftJustified(value, _rec.Invno);
        }
        public byte Antyp
        {
            get => _rec.Antyp;
            set => _rec.Antyp = value;
        }
        public Date2 Hsdat
        {
            get => _rec.Hsdat;
            set => _rec.Hsdat = value;
        }
        public Date2 Hfdat
        {
            get => _rec.Hfdat;
            set => _rec.Hfdat = value;
        }
        public Date2 Indat
        {
            get => _rec.Indat;
            set => _rec.Indat = value;
        }
        public string Siref
        {
            get => Text.ToStringUnpadded(_rec.Siref);
            set => Text.ToTextLeftJustified(value, _rec.Siref);
        }
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
    /// <summary>
    /// Wraps TXAH_KIT0. Kit and Comp are both 8-wide Text fields; Qty is its one array, exposed as
    /// a 2-byte span.
    /// </summary>
    public class TXAH_KIT0Model
    {
        private E.Hire.TXAH_KIT0 _rec;
        internal ref E.Hire.TXAH_KIT0 UnderlyingRecord => ref _rec;
        internal TXAH_KIT0Model(uint rrn, E.Hire.TXAH_KIT0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Kit
        {
            get => Text.ToStringUnpadded(_rec.Kit);
            set => Text.ToTextLeftJustified(value, _rec.Kit);
        }
        public string Comp
        {
            get => Text.ToStringUnpadded(_rec.Comp);
            set => Text.ToTextLeftJustified(value, _rec.Comp);
        }
        /// <summary>
        /// A 2-byte span with no setter, so Qty[2] throws. Writes change the array shared with the
        /// struct that was passed to the constructor.
        /// </summary>
        public Span<byte> Qty => _rec.Qty;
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
        /// The ushort is stored as given. The model never follows or resolves it to another record.
        /// </summary>
        public ushort Ptr
        {
            get => _rec.Ptr;
            set => _rec.Ptr = value;
        }
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
    /// <summary>
    /// Wraps TXAH_KIT1, which also has an 8-wide Kit field. Each model holds its own copy of its
    /// record, and nothing here links a KIT1 model to a KIT0 model with the same Kit text.
    /// </summary>
    public class TXAH_KIT1Model
    {
        private E.Hire.TXAH_KIT1 _rec;
        internal ref E.Hire.TXAH_KIT1 UnderlyingRecord => ref _rec;
        internal TXAH_KIT1Model(uint rrn, E.Hire.TXAH_KIT1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Kit
        {
            get => Text.ToStringUnpadded(_rec.Kit);
            set => Text.ToTextLeftJustified(value, _rec.Kit);
        }
        public byte Rtyp
        {
            get => _rec.Rtyp;
            set => _rec.Rtyp = value;
        }
        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }
        public byte Cmd
        {
            get => _rec.Cmd;
            set => _rec.Cmd = value;
        }
        public byte Iop
        {
            get => _rec.Iop;
            set => _rec.Iop = value;
        }
        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }
        public bool Flg_1
        {
            get => _rec.Flg_1;
            set => _rec.Flg_1 = value;
        }
        public bool Flg_2
        {
            get => _rec.Flg_2;
            set => _rec.Flg_2 = value;
        }
        public bool Flg_3
        {
            get => _rec.Flg_3;
            set => _rec.Flg_3 = value;
        }
        public byte Sac
        {
            get => _rec.Sac;
            set => _rec.Sac = value;
        }
        public byte Vgd
        {
            get => _rec.Vgd;
            set => _rec.Vgd = value;
        }
        /// <summary>
        /// Sp1 is 11 wide in this record, wider than the Sp1 fields of the other kit and category
        /// records.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        /// <summary>
        /// Thrs and the Phs to Ahs bytes below are plain byte pass-throughs, stored as given in the
        /// range 0 to 255, like the matching fields in TXAH_CAT0Model and TXAH_CCD0Model.
        /// </summary>
        public byte Thrs
        {
            get => _rec.Thrs;
            set => _rec.Thrs = value;
        }
        public byte Phs
        {
            get => _rec.Phs;
            set => _rec.Phs = value;
        }
        public byte Ths
        {
            get => _rec.Ths;
            set => _rec.Ths = value;
        }
        public byte Hhs
        {
            get => _rec.Hhs;
            set => _rec.Hhs = value;
        }
        public byte Ohs
        {
            get => _rec.Ohs;
            set => _rec.Ohs = value;
        }
        public byte Mhs
        {
            get => _rec.Mhs;
            set => _rec.Mhs = value;
        }
        public byte Qhs
        {
            get => _rec.Qhs;
            set => _rec.Qhs = value;
        }
        public byte Shs
        {
            get => _rec.Shs;
            set => _rec.Shs = value;
        }
        public byte Ahs
        {
            get => _rec.Ahs;
            set => _rec.Ahs = value;
        }
    }
}
