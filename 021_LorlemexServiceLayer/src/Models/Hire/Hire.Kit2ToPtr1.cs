/*
 * Wraps hire record types from the entities namespace in model classes, one per record type, each
 * holding one private record and the record number it was built with. Properties read and write
 * that record's fields directly. Numeric, flag and Date2 fields pass straight through, and text
 * fields are turned into String on read by Datatypes.Text.ToStringUnpadded and written back by
 * ToTextLeftJustified, or ToTextRightJustified for Pgc. Other byte fields are handed out
 * unconverted as Span<Byte>. Construction is internal, and internal code reaches the wrapped
 * record through UnderlyingRecord, so that ref and the public properties act on the same field.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Hire;
using Datatypes = Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    /// <summary>
    /// Model over a TXAH_KIT2 record with no state of its own beyond the record and its number, so
    /// every value a caller sees comes straight from _rec at the moment of the call.
    /// </summary>
    public class TXAH_KIT2Model
    {
        /// <summary>
        /// Sole store for the record's data; every property below reads or writes this field, so
        /// there is no cached copy that could drift out of step with it.
        /// </summary>
        private TXAH_KIT2 _rec;

        /// <summary>
        /// Returns a reference to _rec rather than its value, so internal code that assigns through
        /// it replaces the record every property then reports. RandomRecordNumber is kept apart and
        /// stays as the constructor set it.
        /// </summary>
        internal ref TXAH_KIT2 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so models are created only inside this assembly; neither argument is checked
        /// here, and rrn is kept as given for the model's whole lifetime.
        /// </summary>
        internal TXAH_KIT2Model(uint rrn, TXAH_KIT2 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so replacing the record through
        /// UnderlyingRecord does not change the number this model reports.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Read passes the Kit field to ToStringUnpadded. Write hands both the value and that same
        /// field to ToTextLeftJustified, which does the conversion into the record, so the setter
        /// itself does no length or null handling.
        /// </summary>
        public String Kit
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Kit);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Kit);
        }

        /// <summary>
        /// Numeric setters store the value as given with no range check, so any Byte, UInt16 or
        /// UInt32 value the type allows is accepted.
        /// </summary>
        public Byte Rtyp
        {
            get => _rec.Rtyp;
            set => _rec.Rtyp = value;
        }

        public String Comp
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Comp);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Comp);
        }

        public Byte Ctyp
        {
            get => _rec.Ctyp;
            set => _rec.Ctyp = value;
        }

        public UInt16 Cnt
        {
            get => _rec.Cnt;
            set => _rec.Cnt = value;
        }

        public UInt32 Cqty
        {
            get => _rec.Cqty;
            set => _rec.Cqty = value;
        }

        public Byte Cti
        {
            get => _rec.Cti;
            set => _rec.Cti = value;
        }

        /// <summary>
        /// A single Boolean in the record, passed through unchanged; the model adds no masking or
        /// packing of flags.
        /// </summary>
        public Boolean Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }

        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }

    /// <summary>
    /// Model over a TXAH_NTS0 record, with the same construction and UnderlyingRecord pattern as
    /// the kit model: two text fields and one raw byte field.
    /// </summary>
    public class TXAH_NTS0Model
    {
        private TXAH_NTS0 _rec;

        internal ref TXAH_NTS0 UnderlyingRecord => ref _rec;
        
        internal TXAH_NTS0Model(uint rrn, TXAH_NTS0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public String Ntskey
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Ntskey);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Ntskey);
        }

        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        /// <summary>
        /// Not converted like the string fields: Text comes back as Span&lt;Byte&gt; with no
        /// setter, so callers work with the bytes themselves instead of assigning a String.
        /// </summary>
        public Span<Byte> Text => _rec.Text;
    }

    /// <summary>
    /// Model over a TXAH_PGD0 record holding three text fields, one of which is written with a
    /// different justification from the rest.
    /// </summary>
    public class TXAH_PGD0Model
    {
        private TXAH_PGD0 _rec;

        internal ref TXAH_PGD0 UnderlyingRecord => ref _rec;
        
        internal TXAH_PGD0Model(uint rrn, TXAH_PGD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public String Pgc
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Pgc);
            // Unlike the other text setters in this model, Pgc is written with
            // ToTextRightJustified. TXAH_PLT0Model.Pgc uses the same call, so both models write
            // Pgc with one justification.
            set => Datatypes.Text.ToTextRightJustified(value, _rec.Pgc);
        }

        public String Des
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Des);
        }

        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }

    /// <summary>
    /// Model over a TXAH_PHC0 record with two text fields, Days and Sp1, both read unpadded and
    /// written left-justified.
    /// </summary>
    public class TXAH_PHC0Model
    {
        private TXAH_PHC0 _rec;

        internal ref TXAH_PHC0 UnderlyingRecord => ref _rec;
        
        internal TXAH_PHC0Model(uint rrn, TXAH_PHC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public String Days
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Days);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Days);
        }
        
        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }

    /// <summary>
    /// Model over a TXAH_PHC1 record with two text fields, Year and Days.
    /// </summary>
    public class TXAH_PHC1Model
    {
        private TXAH_PHC1 _rec;

        internal ref TXAH_PHC1 UnderlyingRecord => ref _rec;
        
        internal TXAH_PHC1Model(uint rrn, TXAH_PHC1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Held as text rather than as a number or Date2, so the getter returns whatever
        /// ToStringUnpadded yields and no year check happens in the model.
        /// </summary>
        public String Year
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Year);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Year);
        }
        
        public String Days
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Days);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Days);
        }
    }

    /// <summary>
    /// Model over a TXAH_PLC0 record mixing two text fields, two single-byte values and a trailing
    /// text field.
    /// </summary>
    public class TXAH_PLC0Model
    {
        private TXAH_PLC0 _rec;

        internal ref TXAH_PLC0 UnderlyingRecord => ref _rec;
        
        internal TXAH_PLC0Model(uint rrn, TXAH_PLC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Lsd is text in this record, whereas TXAH_PLT0Model.Lsd is a Date2, so the same name
        /// carries a different type depending on the model.
        /// </summary>
        public String Lsd
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Lsd);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Lsd);
        }
        
        public String Lfd
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Lfd);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Lfd);
        }

        public Byte Dep
        {
            get => _rec.Dep;
            set => _rec.Dep = value;
        }
        
        public Byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }
        
        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }

    /// <summary>
    /// Model over a TXAH_PLT0 record, the widest here, using every field kind the file handles:
    /// numbers, text, Date2 values, Boolean flags and raw byte spans.
    /// </summary>
    public class TXAH_PLT0Model
    {
        private TXAH_PLT0 _rec;

        internal ref TXAH_PLT0 UnderlyingRecord => ref _rec;
        
        internal TXAH_PLT0Model(uint rrn, TXAH_PLT0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public UInt16 Itype
        {
            get => _rec.Itype;
            set => _rec.Itype = value;
        }

        public UInt32 Cno
        {
            get => _rec.Cno;
            set => _rec.Cno = value;
        }

        /// <summary>
        /// Written left-justified, matching TXAH_PTR1Model.Pno, so both models put a Pno value into
        /// their records through the same call.
        /// </summary>
        public String Pno
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Pno);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Pno);
        }
        
        public String Des
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Des);
        }
        
        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        public Byte Sta
        {
            get => _rec.Sta;
            set => _rec.Sta = value;
        }
        
        /// <summary>
        /// Date2 values pass through as the Datatypes Date2 type, with no conversion or validation
        /// in the model.
        /// </summary>
        public Date2 Pdt
        {
            get => _rec.Pdt;
            set => _rec.Pdt = value;
        }
        
        public Date2 Sdt
        {
            get => _rec.Sdt;
            set => _rec.Sdt = value;
        }
        
        public Date2 Dt1
        {
            get => _rec.Dt1;
            set => _rec.Dt1 = value;
        }
        
        public UInt16 Pt1
        {
            get => _rec.Pt1;
            set => _rec.Pt1 = value;
        }

        public Date2 Dt2
        {
            get => _rec.Dt2;
            set => _rec.Dt2 = value;
        }
        
        public UInt16 Pt2
        {
            get => _rec.Pt2;
            set => _rec.Pt2 = value;
        }

        public UInt16 Pt3
        {
            get => _rec.Pt3;
            set => _rec.Pt3 = value;
        }
        
        public Byte Alc
        {
            get => _rec.Alc;
            set => _rec.Alc = value;
        }
        
        public Byte Clc
        {
            get => _rec.Clc;
            set => _rec.Clc = value;
        }

        public UInt16 Pt5
        {
            get => _rec.Pt5;
            set => _rec.Pt5 = value;
        }

        public UInt16 Ccp
        {
            get => _rec.Ccp;
            set => _rec.Ccp = value;
        }
        
        /// <summary>
        /// Flg_0 to Flg_7 here, and Fl2_0 to Fl2_7 further down, each map one to one onto a Boolean
        /// in the record.
        /// </summary>
        public Boolean Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }

        public Boolean Flg_1
        {
            get => _rec.Flg_1;
            set => _rec.Flg_1 = value;
        }
        
        public Boolean Flg_2
        {
            get => _rec.Flg_2;
            set => _rec.Flg_2 = value;
        }
        
        public Boolean Flg_3
        {
            get => _rec.Flg_3;
            set => _rec.Flg_3 = value;
        }
        
        public Boolean Flg_4
        {
            get => _rec.Flg_4;
            set => _rec.Flg_4 = value;
        }
        
        public Boolean Flg_5
        {
            get => _rec.Flg_5;
            set => _rec.Flg_5 = value;
        }
        
        public Boolean Flg_6
        {
            get => _rec.Flg_6;
            set => _rec.Flg_6 = value;
        }
        
        public Boolean Flg_7
        {
            get => _rec.Flg_7;
            set => _rec.Flg_7 = value;
        }

        /// <summary>
        /// From here on, byte fields are read-only properties returning Span&lt;Byte&gt;. With no
        /// setter, nothing replaces the span itself through this model, and no text or number
        /// conversion is applied to it.
        /// </summary>
        public Span<Byte> Pdc => _rec.Pdc;

        public Span<Byte> Dhs => _rec.Dhs;

        public Byte Ptp
        {
            get => _rec.Ptp;
            set => _rec.Ptp = value;
        }

        public Span<Byte> Qty => _rec.Qty;

        public Span<Byte> Qhr => _rec.Qhr;

        public Byte Phs
        {
            get => _rec.Phs;
            set => _rec.Phs = value;
        }

        public Byte Ths
        {
            get => _rec.Ths;
            set => _rec.Ths = value;
        }

        public Span<Byte> Ppc => _rec.Ppc;

        public Span<Byte> Cpr => _rec.Cpr;

        public Span<Byte> Cyr => _rec.Cyr;

        public Span<Byte> Ctd => _rec.Ctd;

        public Span<Byte> Slp => _rec.Slp;

        public Span<Byte> Rpr => _rec.Rpr;

        public Span<Byte> Ryr => _rec.Ryr;

        public Span<Byte> Rtd => _rec.Rtd;

        /// <summary>
        /// A Date2 here, unlike the text Lsd in TXAH_PLC0Model, so callers of the two models get
        /// different types under one name.
        /// </summary>
        public Date2 Lsd
        {
            get => _rec.Lsd;
            set => _rec.Lsd = value;
        }

        public Date2 Nsd
        {
            get => _rec.Nsd;
            set => _rec.Nsd = value;
        }

        public String Per
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Per);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Per);
        }

        public Byte Vat
        {
            get => _rec.Vat;
            set => _rec.Vat = value;
        }

        public UInt16 Nom
        {
            get => _rec.Nom;
            set => _rec.Nom = value;
        }

        /// <summary>
        /// Right-justified on write like TXAH_PGD0Model.Pgc, while every other text field in this
        /// model is left-justified.
        /// </summary>
        public String Pgc
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Pgc);
            set => Datatypes.Text.ToTextRightJustified(value, _rec.Pgc);
        }

        public Byte Sac
        {
            get => _rec.Sac;
            set => _rec.Sac = value;
        }

        public Byte Acf
        {
            get => _rec.Acf;
            set => _rec.Acf = value;
        }
        
        public Byte Vgd
        {
            get => _rec.Vgd;
            set => _rec.Vgd = value;
        }
        
        public Byte Dcd
        {
            get => _rec.Dcd;
            set => _rec.Dcd = value;
        }
        
        public Byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }
        
        public Byte Hhs
        {
            get => _rec.Hhs;
            set => _rec.Hhs = value;
        }
        
        public Byte Ohs
        {
            get => _rec.Ohs;
            set => _rec.Ohs = value;
        }
        
        public Byte Mhs
        {
            get => _rec.Mhs;
            set => _rec.Mhs = value;
        }
        
        public Byte Qhs
        {
            get => _rec.Qhs;
            set => _rec.Qhs = value;
        }
        
        public Byte Shs
        {
            get => _rec.Shs;
            set => _rec.Shs = value;
        }

        public Byte Ahs
        {
            get => _rec.Ahs;
            set => _rec.Ahs = value;
        }

        /// <summary>
        /// Raw bytes again, like the spans above; the model does not interpret them.
        /// </summary>
        public Span<Byte> Ip => _rec.Ip;

        public UInt32 Img
        {
            get => _rec.Img;
            set => _rec.Img = value;
        }

        public Byte Thrs
        {
            get => _rec.Thrs;
            set => _rec.Thrs = value;
        }

        /// <summary>
        /// Sp2 is a single Byte in this record, while Sp1 and Sp3 are text, so each is read and
        /// written by its own field type.
        /// </summary>
        public Byte Sp2
        {
            get => _rec.Sp2;
            set => _rec.Sp2 = value;
        }

        public Span<Byte> Dap => _rec.Dap;

        public Span<Byte> Day => _rec.Day;

        public Span<Byte> Dhp => _rec.Dhp;

        public Span<Byte> Dhy => _rec.Dhy;

        public Span<Byte> Prp => _rec.Prp;

        public Span<Byte> Pry => _rec.Pry;

        public Span<Byte> Dua => _rec.Dua;

        public Span<Byte> Sdy => _rec.Sdy;

        public Span<Byte> Opr => _rec.Opr;

        public Span<Byte> Oyr => _rec.Oyr;

        public Span<Byte> Otd => _rec.Otd;

        public Span<Byte> Dad => _rec.Dad;

        public Span<Byte> Dhd => _rec.Dhd;

        public Span<Byte> Prd => _rec.Prd;

        public Span<Byte> Ttp => _rec.Ttp;

        public Span<Byte> Tto => _rec.Tto;

        public UInt16 Tlc
        {
            get => _rec.Tlc;
            set => _rec.Tlc = value;
        }

        public Date2 Tce
        {
            get => _rec.Tce;
            set => _rec.Tce = value;
        }

        /// <summary>
        /// Second group of eight Booleans, stored and returned as given, just like Flg_0 to Flg_7.
        /// </summary>
        public Boolean Fl2_0
        {
            get => _rec.Fl2_0;
            set => _rec.Fl2_0 = value;
        }

        public Boolean Fl2_1
        {
            get => _rec.Fl2_1;
            set => _rec.Fl2_1 = value;
        }
        
        public Boolean Fl2_2
        {
            get => _rec.Fl2_2;
            set => _rec.Fl2_2 = value;
        }

        public Boolean Fl2_3
        {
            get => _rec.Fl2_3;
            set => _rec.Fl2_3 = value;
        }
        
        public Boolean Fl2_4
        {
            get => _rec.Fl2_4;
            set => _rec.Fl2_4 = value;
        }

        public Boolean Fl2_5
        {
            get => _rec.Fl2_5;
            set => _rec.Fl2_5 = value;
        }
        
        public Boolean Fl2_6
        {
            get => _rec.Fl2_6;
            set => _rec.Fl2_6 = value;
        }
        
        public Boolean Fl2_7
        {
            get => _rec.Fl2_7;
            set => _rec.Fl2_7 = value;
        }

        /// <summary>
        /// Text field read unpadded and written left-justified, in the same way as the other
        /// left-justified strings.
        /// </summary>
        public String Cat_ref
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Cat_ref);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Cat_ref);
        }

        public Span<Byte> Tildp => _rec.Tildp;

        public Span<Byte> Tildy => _rec.Tildy;
        
        public Span<Byte> Tildd => _rec.Tildd;
        
        public String Sp3
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp3);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp3);
        }
        
        public String Replen
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Replen);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Replen);
        }

        /// <summary>
        /// Weight is raw bytes, not a number, so any numeric reading of it is left to the caller.
        /// </summary>
        public Span<Byte> Weight => _rec.Weight;

        public Span<Byte> Hrper => _rec.Hrper;

        public Span<Byte> Ucosv => _rec.Ucosv;

        public Span<Byte> Vibmag => _rec.Vibmag;

        /// <summary>
        /// Pt14, Pt24 and Pt54 are UInt32, so they take any value up to uint.MaxValue with no
        /// check, unlike the UInt16 fields earlier in this model.
        /// </summary>
        public UInt32 Pt14
        {
            get => _rec.Pt14;
            set => _rec.Pt14 = value;
        }

        public UInt32 Pt24
        {
            get => _rec.Pt24;
            set => _rec.Pt24 = value;
        }

        public UInt32 Pt54
        {
            get => _rec.Pt54;
            set => _rec.Pt54 = value;
        }
    }

    /// <summary>
    /// Model over a TXAH_PSD0 record with one text field and one byte field.
    /// </summary>
    public class TXAH_PSD0Model
    {
        private TXAH_PSD0 _rec;

        internal ref TXAH_PSD0 UnderlyingRecord => ref _rec;
        
        internal TXAH_PSD0Model(uint rrn, TXAH_PSD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public String Des
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Des);
        }

        /// <summary>
        /// Sp1 is a single Byte here rather than text as in the other models, so it is read and
        /// written directly with no conversion.
        /// </summary>
        public Byte Sp1
        {
            get => _rec.Sp1;
            set => _rec.Sp1 = value;
        }
    }

    /// <summary>
    /// Model over a TXAH_PTR1 record mixing text, numeric, Date2 and one raw byte field.
    /// </summary>
    public class TXAH_PTR1Model
    {
        private TXAH_PTR1 _rec;

        internal ref TXAH_PTR1 UnderlyingRecord => ref _rec;
        
        internal TXAH_PTR1Model(uint rrn, TXAH_PTR1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public String Sp1
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        
        public String Pno
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Pno);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Pno);
        }
        
        /// <summary>
        /// Ttp is a single Byte in this record, while TXAH_PLT0Model.Ttp is a Span&lt;Byte&gt;, so
        /// code moving values between the two must handle the type difference.
        /// </summary>
        public Byte Ttp
        {
            get => _rec.Ttp;
            set => _rec.Ttp = value;
        }

        /// <summary>
        /// Handed out as Span&lt;Byte&gt; with no setter, like the raw fields in the PLT0 model.
        /// </summary>
        public Span<Byte> Pds => _rec.Pds;

        public String Snc
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Snc);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Snc);
        }
        
        /// <summary>
        /// Date2 passed through unchanged, with no check in the model.
        /// </summary>
        public Date2 Mwe
        {
            get => _rec.Mwe;
            set => _rec.Mwe = value;
        }

        /// <summary>
        /// Clock is a UInt16 and Miles a UInt32, both stored exactly as assigned, with no range or
        /// overflow check in the model.
        /// </summary>
        public UInt16 Clock
        {
            get => _rec.Clock;
            set => _rec.Clock = value;
        }

        public UInt32 Miles
        {
            get => _rec.Miles;
            set => _rec.Miles = value;
        }

        public String Sp2
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp2);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp2);
        }
        
        /// <summary>
        /// UInt32 stored as given; the model does not check it for uniqueness or range.
        /// </summary>
        public UInt32 Uid
        {
            get => _rec.Uid;
            set => _rec.Uid = value;
        }
        
        public String Sp3
        {
            get => Datatypes.Text.ToStringUnpadded(_rec.Sp3);
            set => Datatypes.Text.ToTextLeftJustified(value, _rec.Sp3);
        }
    }
}
