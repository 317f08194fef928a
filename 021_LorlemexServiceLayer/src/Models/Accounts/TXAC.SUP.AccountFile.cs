/*
 * Wraps four kinds of account record (TXAC_SUP1, TXAC_TAF0, TXAC_TAK0 and TXAC_TFM0) in model
 * classes that expose every record field as a public property. Each model keeps one record in a
 * private field, alongside the record number given to its internal constructor, and all of its
 * properties read and write that one field. Numeric, bool, Date2 and Clock values pass straight
 * through. Text fields go through the Text helpers in both directions, and byte-span fields have
 * only a getter. Code in the same assembly can also reach the whole record by reference through
 * UnderlyingRecord.
 */
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Entities.Accounts;

    using Lorlemex.Kernel.Datatypes;


    /// <summary>
    /// Model over one TXAC_SUP1 record. Every property reads and writes _rec directly and caches
    /// nothing, so a value set through one property is seen at once by its getter and by anyone
    /// holding UnderlyingRecord.
    /// </summary>
    public class TXAC_SUP1Model
    {
        /// <summary>
        /// The single copy of the record this model works on; every property below and
        /// UnderlyingRecord read and write this field.
        /// </summary>
        private TXAC_SUP1 _rec;
        /// <summary>
        /// Returns a reference to _rec itself rather than its value, so internal code can read it
        /// or overwrite it whole. For example, `ref var r = ref m.UnderlyingRecord; r = other;`
        /// makes every later property getter, such as Snm, read from other.
        /// </summary>
        internal ref TXAC_SUP1 UnderlyingRecord
        {
            get => ref _rec;
        }

        /// <summary>
        /// Internal, so only code in this assembly can build a model. The record and its number are
        /// stored as given, with no check on either.
        /// </summary>
        internal TXAC_SUP1Model(uint rrn, TXAC_SUP1 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set once by the constructor and never changed afterwards, even when the record is
        /// replaced through UnderlyingRecord. A model built with rrn 42 reports 42 for as long as
        /// it exists.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Text property pattern used throughout: the getter converts the stored field with
        /// Text.ToStringUnpadded. The setter passes the new string and the existing field to
        /// Text.ToTextLeftJustified instead of assigning _rec.Snm, so what gets stored is decided
        /// by that helper.
        /// </summary>
        public string Snm { get { return Text.ToStringUnpadded(_rec.Snm); } set { Text.ToTextLeftJustified(value, _rec.Snm); } }

        /// <summary>
        /// Plain pass-through: the byte is read from and written to the record with no range check,
        /// so any value from 0 to 255 is stored as given.
        /// </summary>
        public byte Noc { get { return _rec.Noc; } set { _rec.Noc = value; } }

        public byte Pdd { get { return _rec.Pdd; } set { _rec.Pdd = value; } }

        public byte Pdm { get { return _rec.Pdm; } set { _rec.Pdm = value; } }

        /// <summary>
        /// The eight Flg_ properties map one-to-one onto record members of the same name. Setting
        /// one of them changes only that record member, through the record's own setter.
        /// </summary>
        public bool Flg_0 { get { return _rec.Flg_0; } set { _rec.Flg_0 = value; } }

        public bool Flg_1 { get { return _rec.Flg_1; } set { _rec.Flg_1 = value; } }

        public bool Flg_2 { get { return _rec.Flg_2; } set { _rec.Flg_2 = value; } }

        public bool Flg_3 { get { return _rec.Flg_3; } set { _rec.Flg_3 = value; } }

        public bool Flg_4 { get { return _rec.Flg_4; } set { _rec.Flg_4 = value; } }

        public bool Flg_5 { get { return _rec.Flg_5; } set { _rec.Flg_5 = value; } }

        public bool Flg_6 { get { return _rec.Flg_6; } set { _rec.Flg_6 = value; } }

        public bool Flg_7 { get { return _rec.Flg_7; } set { _rec.Flg_7 = value; } }

        public byte Grp { get { return _rec.Grp; } set { _rec.Grp = value; } }

        /// <summary>
        /// Same left-justified text pattern as Snm; the width of the stored field comes from the
        /// record, not from this model.
        /// </summary>
        public string Prf { get { return Text.ToStringUnpadded(_rec.Prf); } set { Text.ToTextLeftJustified(value, _rec.Prf); } }

        public byte Pmt { get { return _rec.Pmt; } set { _rec.Pmt = value; } }

        public uint Sq1 { get { return _rec.Sq1; } set { _rec.Sq1 = value; } }

        public uint Sq2 { get { return _rec.Sq2; } set { _rec.Sq2 = value; } }

        public uint Sq3 { get { return _rec.Sq3; } set { _rec.Sq3 = value; } }

        public uint Sq4 { get { return _rec.Sq4; } set { _rec.Sq4 = value; } }

        public ushort Dcon { get { return _rec.Dcon; } set { _rec.Dcon = value; } }

        /// <summary>
        /// Getter only: there is no setter, so a change to this value has to be made through the
        /// span returned by _rec.Ddy. The same holds for every other System.Span&lt;byte&gt;
        /// property in this file.
        /// </summary>
        public System.Span<byte> Ddy { get { return _rec.Ddy; } }

        public System.Span<byte> Oppgc { get { return _rec.Oppgc; } }

        public ushort Opnomp { get { return _rec.Opnomp; } set { _rec.Opnomp = value; } }

        public ushort Remcon { get { return _rec.Remcon; } set { _rec.Remcon = value; } }

        public ushort Trstk { get { return _rec.Trstk; } set { _rec.Trstk = value; } }

        public byte Carsi { get { return _rec.Carsi; } set { _rec.Carsi = value; } }

        public string Sar { get { return Text.ToStringUnpadded(_rec.Sar); } set { Text.ToTextLeftJustified(value, _rec.Sar); } }

        public byte Sff { get { return _rec.Sff; } set { _rec.Sff = value; } }

        public byte Dep { get { return _rec.Dep; } set { _rec.Dep = value; } }

        public byte Ccc { get { return _rec.Ccc; } set { _rec.Ccc = value; } }

        public string Crn { get { return Text.ToStringUnpadded(_rec.Crn); } set { Text.ToTextLeftJustified(value, _rec.Crn); } }

        public string Vatno { get { return Text.ToStringUnpadded(_rec.Vatno); } set { Text.ToTextLeftJustified(value, _rec.Vatno); } }

        /// <summary>
        /// A 32-bit value taken from and written to the record unchanged; the model does no
        /// validation of its own.
        /// </summary>
        public uint SchemaID { get { return _rec.SchemaID; } set { _rec.SchemaID = value; } }

        public byte Olt { get { return _rec.Olt; } set { _rec.Olt = value; } }

        public System.Span<byte> Dis { get { return _rec.Dis; } }

        public System.Span<byte> Esd { get { return _rec.Esd; } }

        /// <summary>
        /// Date2 values are handed over as they are, with no conversion or check, and the same goes
        /// for Dlt below.
        /// </summary>
        public Date2 Dac { get { return _rec.Dac; } set { _rec.Dac = value; } }

        public System.Span<byte> Minord { get { return _rec.Minord; } }

        public System.Span<byte> Bal { get { return _rec.Bal; } }

        public System.Span<byte> Crl { get { return _rec.Crl; } }

        public byte Typ { get { return _rec.Typ; } set { _rec.Typ = value; } }

        public string Coo { get { return Text.ToStringUnpadded(_rec.Coo); } set { Text.ToTextLeftJustified(value, _rec.Coo); } }

        public byte Mot { get { return _rec.Mot; } set { _rec.Mot = value; } }

        public string Dtc { get { return Text.ToStringUnpadded(_rec.Dtc); } set { Text.ToTextLeftJustified(value, _rec.Dtc); } }

        public byte Notc { get { return _rec.Notc; } set { _rec.Notc = value; } }

        public string Eccc { get { return Text.ToStringUnpadded(_rec.Eccc); } set { Text.ToTextLeftJustified(value, _rec.Eccc); } }

        public System.Span<byte> Tyd { get { return _rec.Tyd; } }

        public System.Span<byte> Tly { get { return _rec.Tly; } }

        public Date2 Dlt { get { return _rec.Dlt; } set { _rec.Dlt = value; } }

        public uint Ptrft { get { return _rec.Ptrft; } set { _rec.Ptrft = value; } }

        public byte Cdp { get { return _rec.Cdp; } set { _rec.Cdp = value; } }

        public string Cnm { get { return Text.ToStringUnpadded(_rec.Cnm); } set { Text.ToTextLeftJustified(value, _rec.Cnm); } }

        public string Ctn { get { return Text.ToStringUnpadded(_rec.Ctn); } set { Text.ToTextLeftJustified(value, _rec.Ctn); } }

        public string Srt { get { return Text.ToStringUnpadded(_rec.Srt); } set { Text.ToTextLeftJustified(value, _rec.Srt); } }

        public string Bnm { get { return Text.ToStringUnpadded(_rec.Bnm); } set { Text.ToTextLeftJustified(value, _rec.Bnm); } }

        public string Bno { get { return Text.ToStringUnpadded(_rec.Bno); } set { Text.ToTextLeftJustified(value, _rec.Bno); } }

        public string Bbn { get { return Text.ToStringUnpadded(_rec.Bbn); } set { Text.ToTextLeftJustified(value, _rec.Bbn); } }

        public byte Act { get { return _rec.Act; } set { _rec.Act = value; } }

        public byte Pom { get { return _rec.Pom; } set { _rec.Pom = value; } }

        public byte Pft { get { return _rec.Pft; } set { _rec.Pft = value; } }

        public byte Conm { get { return _rec.Conm; } set { _rec.Conm = value; } }

        /// <summary>
        /// Like the other span properties, Namaa can only be read through the returned span and
        /// cannot be reassigned through the model.
        /// </summary>
        public System.Span<byte> Namaa { get { return _rec.Namaa; } }

        public string Faxno { get { return Text.ToStringUnpadded(_rec.Faxno); } set { Text.ToTextLeftJustified(value, _rec.Faxno); } }

        public string Payee { get { return Text.ToStringUnpadded(_rec.Payee); } set { Text.ToTextLeftJustified(value, _rec.Payee); } }

        public string Aco { get { return Text.ToStringUnpadded(_rec.Aco); } set { Text.ToTextLeftJustified(value, _rec.Aco); } }

        public ushort Fac { get { return _rec.Fac; } set { _rec.Fac = value; } }

        public byte Pff { get { return _rec.Pff; } set { _rec.Pff = value; } }

        public byte Cat { get { return _rec.Cat; } set { _rec.Cat = value; } }

        public System.Span<byte> Ltm { get { return _rec.Ltm; } }

        /// <summary>
        /// The Fb2_, Fb3_ and Fb4_ groups follow the same one-to-one pattern as Flg_, and each
        /// property touches only the record member of the same name.
        /// </summary>
        public bool Fb2_0 { get { return _rec.Fb2_0; } set { _rec.Fb2_0 = value; } }

        public bool Fb2_1 { get { return _rec.Fb2_1; } set { _rec.Fb2_1 = value; } }

        public bool Fb2_2 { get { return _rec.Fb2_2; } set { _rec.Fb2_2 = value; } }

        public bool Fb2_3 { get { return _rec.Fb2_3; } set { _rec.Fb2_3 = value; } }

        public bool Fb2_4 { get { return _rec.Fb2_4; } set { _rec.Fb2_4 = value; } }

        public bool Fb2_5 { get { return _rec.Fb2_5; } set { _rec.Fb2_5 = value; } }

        public bool Fb2_6 { get { return _rec.Fb2_6; } set { _rec.Fb2_6 = value; } }

        public bool Fb2_7 { get { return _rec.Fb2_7; } set { _rec.Fb2_7 = value; } }

        public uint Ptrlt { get { return _rec.Ptrlt; } set { _rec.Ptrlt = value; } }

        public uint Sitcid { get { return _rec.Sitcid; } set { _rec.Sitcid = value; } }

        public byte Dms { get { return _rec.Dms; } set { _rec.Dms = value; } }

        public byte Conmp { get { return _rec.Conmp; } set { _rec.Conmp = value; } }

        public ushort Pocon { get { return _rec.Pocon; } set { _rec.Pocon = value; } }

        public System.Span<byte> Apwf { get { return _rec.Apwf; } }

        /// <summary>
        /// Iban and Bic use the same Text helpers as the other string fields, so any padding or
        /// trimming they get comes only from those helpers.
        /// </summary>
        public string Iban { get { return Text.ToStringUnpadded(_rec.Iban); } set { Text.ToTextLeftJustified(value, _rec.Iban); } }

        public string Bic { get { return Text.ToStringUnpadded(_rec.Bic); } set { Text.ToTextLeftJustified(value, _rec.Bic); } }

        public uint Carsi_cred { get { return _rec.Carsi_cred; } set { _rec.Carsi_cred = value; } }

        public string Ctrack { get { return Text.ToStringUnpadded(_rec.Ctrack); } set { Text.ToTextLeftJustified(value, _rec.Ctrack); } }

        public bool Fb3_0 { get { return _rec.Fb3_0; } set { _rec.Fb3_0 = value; } }

        public bool Fb3_1 { get { return _rec.Fb3_1; } set { _rec.Fb3_1 = value; } }

        public bool Fb3_2 { get { return _rec.Fb3_2; } set { _rec.Fb3_2 = value; } }

        public bool Fb3_3 { get { return _rec.Fb3_3; } set { _rec.Fb3_3 = value; } }

        public bool Fb3_4 { get { return _rec.Fb3_4; } set { _rec.Fb3_4 = value; } }

        public bool Fb3_5 { get { return _rec.Fb3_5; } set { _rec.Fb3_5 = value; } }

        public bool Fb3_6 { get { return _rec.Fb3_6; } set { _rec.Fb3_6 = value; } }

        public string Eori { get { return Text.ToStringUnpadded(_rec.Eori); } set { Text.ToTextLeftJustified(value, _rec.Eori); } }

        public uint Fad { get { return _rec.Fad; } set { _rec.Fad = value; } }

        public uint Ddf { get { return _rec.Ddf; } set { _rec.Ddf = value; } }

        public bool Fb4_0 { get { return _rec.Fb4_0; } set { _rec.Fb4_0 = value; } }

        public bool Fb4_1 { get { return _rec.Fb4_1; } set { _rec.Fb4_1 = value; } }

        public bool Fb4_2 { get { return _rec.Fb4_2; } set { _rec.Fb4_2 = value; } }

        public bool Fb4_3 { get { return _rec.Fb4_3; } set { _rec.Fb4_3 = value; } }

        public byte Sitcseq { get { return _rec.Sitcseq; } set { _rec.Sitcseq = value; } }

        /// <summary>
        /// The last field of the record is exposed like the other text fields, through the
        /// left-justified setter.
        /// </summary>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }

    /// <summary>
    /// Model over one TXAC_TAF0 record, built the same way as TXAC_SUP1Model: a private record
    /// field, a fixed record number and pass-through properties.
    /// </summary>
    public class TXAC_TAF0Model
    {
        private TXAC_TAF0 _rec;
        /// <summary>
        /// Hands back a reference to _rec, so a write through it replaces what every property of
        /// this model reads from then on.
        /// </summary>
        internal ref TXAC_TAF0 UnderlyingRecord
        {
            get => ref _rec;
        }

        /// <summary>
        /// Stores the supplied record number and record unchanged, and is visible only within this
        /// assembly.
        /// </summary>
        internal TXAC_TAF0Model(uint rrn, TXAC_TAF0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Fixed at construction; it does not follow later changes to the underlying record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Ltyp { get { return _rec.Ltyp; } set { _rec.Ltyp = value; } }

        public byte Lno { get { return _rec.Lno; } set { _rec.Lno = value; } }

        public uint Acno { get { return _rec.Acno; } set { _rec.Acno = value; } }

        public uint Auid { get { return _rec.Auid; } set { _rec.Auid = value; } }

        /// <summary>
        /// Clock values pass straight through to the record, as do Tclk below and the Clock fields
        /// of TXAC_TAK0Model.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Clock Aclk { get { return _rec.Aclk; } set { _rec.Aclk = value; } }

        public string Aopid { get { return Text.ToStringUnpadded(_rec.Aopid); } set { Text.ToTextLeftJustified(value, _rec.Aopid); } }

        public Date2 Adate { get { return _rec.Adate; } set { _rec.Adate = value; } }

        /// <summary>
        /// Amount-like span fields such as Aamt, Net, Vat, Xrt, Sda and Bsp have no setter; they
        /// are read and changed only through the returned span.
        /// </summary>
        public System.Span<byte> Aamt { get { return _rec.Aamt; } }

        public uint Tuid { get { return _rec.Tuid; } set { _rec.Tuid = value; } }

        public Lorlemex.Kernel.Datatypes.Clock Tclk { get { return _rec.Tclk; } set { _rec.Tclk = value; } }

        public Date2 Tdate { get { return _rec.Tdate; } set { _rec.Tdate = value; } }

        public byte Ttyp { get { return _rec.Ttyp; } set { _rec.Ttyp = value; } }

        /// <summary>
        /// Tref, Des and Iref convert through ToStringUnpadded when read and ToTextLeftJustified
        /// when written.
        /// </summary>
        public string Tref { get { return Text.ToStringUnpadded(_rec.Tref); } set { Text.ToTextLeftJustified(value, _rec.Tref); } }

        public string Des { get { return Text.ToStringUnpadded(_rec.Des); } set { Text.ToTextLeftJustified(value, _rec.Des); } }

        public string Iref { get { return Text.ToStringUnpadded(_rec.Iref); } set { Text.ToTextLeftJustified(value, _rec.Iref); } }

        public System.Span<byte> Net { get { return _rec.Net; } }

        public System.Span<byte> Vat { get { return _rec.Vat; } }

        public System.Span<byte> Xrt { get { return _rec.Xrt; } }

        public byte Dpd { get { return _rec.Dpd; } set { _rec.Dpd = value; } }

        public System.Span<byte> Sda { get { return _rec.Sda; } }

        public byte Cpd { get { return _rec.Cpd; } set { _rec.Cpd = value; } }

        public System.Span<byte> Bsp { get { return _rec.Bsp; } }

        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }

    /// <summary>
    /// Model over one TXAC_TAK0 record, built the same way as the other models in this namespace.
    /// </summary>
    public class TXAC_TAK0Model
    {
        private TXAC_TAK0 _rec;
        /// <summary>
        /// Returns _rec by reference, so internal code can update the whole record in place.
        /// </summary>
        internal ref TXAC_TAK0 UnderlyingRecord
        {
            get => ref _rec;
        }

        /// <summary>
        /// Internal constructor that keeps the record and its number exactly as passed.
        /// </summary>
        internal TXAC_TAK0Model(uint rrn, TXAC_TAK0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Immutable once the model is constructed.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public string Takref { get { return Text.ToStringUnpadded(_rec.Takref); } set { Text.ToTextLeftJustified(value, _rec.Takref); } }

        public byte Loc { get { return _rec.Loc; } set { _rec.Loc = value; } }

        public string Bin { get { return Text.ToStringUnpadded(_rec.Bin); } set { Text.ToTextLeftJustified(value, _rec.Bin); } }

        /// <summary>
        /// This setter uses Text.ToTextRightJustified, unlike every other text setter in this file,
        /// which all call ToTextLeftJustified. Switching Stkref to the left-justified helper would
        /// change how the value is laid out in the record.
        /// </summary>
        public string Stkref { get { return Text.ToStringUnpadded(_rec.Stkref); } set { Text.ToTextRightJustified(value, _rec.Stkref); } }

        public string Primary { get { return Text.ToStringUnpadded(_rec.Primary); } set { Text.ToTextLeftJustified(value, _rec.Primary); } }

        public string Trace { get { return Text.ToStringUnpadded(_rec.Trace); } set { Text.ToTextLeftJustified(value, _rec.Trace); } }

        /// <summary>
        /// The Soh and Act byte spans have no setter. Note that Act here is a span, whereas in
        /// TXAC_SUP1Model it is a single byte.
        /// </summary>
        public System.Span<byte> Soh { get { return _rec.Soh; } }

        public System.Span<byte> Act { get { return _rec.Act; } }

        /// <summary>
        /// Each Fb1_ property reads and writes only the record member with the same name.
        /// </summary>
        public bool Fb1_0 { get { return _rec.Fb1_0; } set { _rec.Fb1_0 = value; } }

        public bool Fb1_1 { get { return _rec.Fb1_1; } set { _rec.Fb1_1 = value; } }

        public bool Fb1_2 { get { return _rec.Fb1_2; } set { _rec.Fb1_2 = value; } }

        public bool Fb1_3 { get { return _rec.Fb1_3; } set { _rec.Fb1_3 = value; } }

        public bool Fb1_4 { get { return _rec.Fb1_4; } set { _rec.Fb1_4 = value; } }

        public bool Fb1_5 { get { return _rec.Fb1_5; } set { _rec.Fb1_5 = value; } }

        public bool Fb1_7 { get { return _rec.Fb1_7; } set { _rec.Fb1_7 = value; } }

        public string Extid { get { return Text.ToStringUnpadded(_rec.Extid); } set { Text.ToTextLeftJustified(value, _rec.Extid); } }

        public Lorlemex.Kernel.Datatypes.Clock Extclk { get { return _rec.Extclk; } set { _rec.Extclk = value; } }

        public string Chkid { get { return Text.ToStringUnpadded(_rec.Chkid); } set { Text.ToTextLeftJustified(value, _rec.Chkid); } }

        public Lorlemex.Kernel.Datatypes.Clock Chkclk { get { return _rec.Chkclk; } set { _rec.Chkclk = value; } }

        public string Okid { get { return Text.ToStringUnpadded(_rec.Okid); } set { Text.ToTextLeftJustified(value, _rec.Okid); } }

        public Lorlemex.Kernel.Datatypes.Clock Okclk { get { return _rec.Okclk; } set { _rec.Okclk = value; } }

        public string Lstid { get { return Text.ToStringUnpadded(_rec.Lstid); } set { Text.ToTextLeftJustified(value, _rec.Lstid); } }

        public Lorlemex.Kernel.Datatypes.Clock Lstclk { get { return _rec.Lstclk; } set { _rec.Lstclk = value; } }

        public byte Typ { get { return _rec.Typ; } set { _rec.Typ = value; } }

        /// <summary>
        /// The Pkd span is read-only through the model, like the other span fields.
        /// </summary>
        public System.Span<byte> Pkd { get { return _rec.Pkd; } }

        public string Qtyid { get { return Text.ToStringUnpadded(_rec.Qtyid); } set { Text.ToTextLeftJustified(value, _rec.Qtyid); } }

        public Lorlemex.Kernel.Datatypes.Clock Qtyclk { get { return _rec.Qtyclk; } set { _rec.Qtyclk = value; } }

        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }

    /// <summary>
    /// Model over one TXAC_TFM0 record, the smallest of the four, and it follows the same
    /// field-plus-record-number shape.
    /// </summary>
    public class TXAC_TFM0Model
    {
        private TXAC_TFM0 _rec;
        /// <summary>
        /// Gives internal callers a reference to _rec, not a copy of its value.
        /// </summary>
        internal ref TXAC_TFM0 UnderlyingRecord
        {
            get => ref _rec;
        }

        /// <summary>
        /// Keeps the passed record and record number without validating either of them.
        /// </summary>
        internal TXAC_TFM0Model(uint rrn, TXAC_TFM0 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public byte Site { get { return _rec.Site; } set { _rec.Site = value; } }

        public byte Type { get { return _rec.Type; } set { _rec.Type = value; } }

        /// <summary>
        /// A 16-bit value copied to and from the record unchanged.
        /// </summary>
        public ushort Field { get { return _rec.Field; } set { _rec.Field = value; } }

        public bool Fb1_0 { get { return _rec.Fb1_0; } set { _rec.Fb1_0 = value; } }

        public bool Fb1_1 { get { return _rec.Fb1_1; } set { _rec.Fb1_1 = value; } }

        public bool Fb1_2 { get { return _rec.Fb1_2; } set { _rec.Fb1_2 = value; } }

        public bool Fb1_3 { get { return _rec.Fb1_3; } set { _rec.Fb1_3 = value; } }

        /// <summary>
        /// Dfield and Cfield are 32-bit pass-throughs with no range check.
        /// </summary>
        public uint Dfield { get { return _rec.Dfield; } set { _rec.Dfield = value; } }

        public uint Cfield { get { return _rec.Cfield; } set { _rec.Cfield = value; } }

        /// <summary>
        /// The trailing text field uses the usual left-justified setter and unpadded getter.
        /// </summary>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
