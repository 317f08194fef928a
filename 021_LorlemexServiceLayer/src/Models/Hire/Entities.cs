/*
 * Wraps hire and accounts record entities in model classes that expose each stored field as a .NET
 * property. Each model keeps one entity in a private field, together with a record number that is
 * fixed when the model is built. Getters read from that entity and setters write into it. Text
 * fields are converted on the way in and out by the Kernel datatype helpers. Numeric, date, clock
 * and bool fields are forwarded unchanged, and byte fields come out as get-only spans. Code in the
 * same assembly creates models through the internal constructors and can reach the held entity by
 * reference through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Entities.Hire;
using Lorlemex.ServiceLayer.Models.Hire;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// Property view over one TXAH_TST0 entity and its record number; it mixes text, date, byte,
    /// span and ushort fields.
    /// </summary>
    public class TXAH_TST0Model
    {
        /// <summary>
        /// Single backing store for every property below, so reads and writes on this model all act
        /// on this one field.
        /// </summary>
        private Entities.Hire.TXAH_TST0 _rec;
        /// <summary>
        /// Returns a reference to the field itself, not its value, so internal callers can read,
        /// alter or replace the whole entity in place, and the change shows in every property
        /// afterwards.
        /// </summary>
        internal ref Entities.Hire.TXAH_TST0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal, so only code in this assembly can pair an entity with its record number; the
        /// model does no checking of either argument.
        /// </summary>
        internal TXAH_TST0Model(uint rrn, Entities.Hire.TXAH_TST0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        /// <summary>
        /// Fixed at construction and has no setter, so changing field values never changes which
        /// record number the model reports.
        /// </summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Reads go through ToStringUnpadded on the entity field; writes pass the new string and
        /// the entity field to ToTextLeftJustified, which is given the field to fill rather than
        /// having its result assigned back.
        /// </summary>
        public string Prf { get => _rec.Prf.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Prf); }
        public string Tlr { get => _rec.Tlr.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Tlr); }
        public string Trc { get => _rec.Trc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Trc); }
        public string Rsv { get => _rec.Rsv.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Rsv); }
        /// <summary>
        /// Date2 values are stored and returned as-is, with no conversion, unlike the text
        /// properties above.
        /// </summary>
        public Kernel.Datatypes.Date2 Tdd { get => _rec.Tdd; set => _rec.Tdd = value; }
        public Kernel.Datatypes.Date2 Dot { get => _rec.Dot; set => _rec.Dot = value; }
        public Kernel.Datatypes.Date2 Drc { get => _rec.Drc; set => _rec.Drc = value; }
        public string Oid { get => _rec.Oid.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Oid); }
        public string Tna { get => _rec.Tna.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Tna); }
        /// <summary>
        /// Plain byte field forwarded directly; the model places no range limits of its own on the
        /// value.
        /// </summary>
        public byte Pah { get => _rec.Pah; set => _rec.Pah = value; }
        public Kernel.Datatypes.Date2 Ntd { get => _rec.Ntd; set => _rec.Ntd = value; }
        public byte Fra { get => _rec.Fra; set => _rec.Fra = value; }
        public byte Tcv { get => _rec.Tcv; set => _rec.Tcv = value; }
        /// <summary>
        /// Get-only: changes to these bytes can only be made through the returned span, and the
        /// property can never be given a new span.
        /// </summary>
        public Span<byte> Adn => _rec.Adn;
        public Span<byte> Tch => _rec.Tch;
        public Span<byte> Tcm => _rec.Tcm;
        public Span<byte> Tcs => _rec.Tcs;
        /// <summary>
        /// Unsigned 16-bit value forwarded unchanged, so it holds 0 to 65535.
        /// </summary>
        public ushort Lrc { get => _rec.Lrc; set => _rec.Lrc = value; }
        public string Sref { get => _rec.Sref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sref); }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
        /// <summary>
        /// Byte forwarded straight to the entity, like the other byte properties in this class.
        /// </summary>
        public byte Rtyp { get => _rec.Rtyp; set => _rec.Rtyp = value; }
    }
    /// <summary>
    /// Same wrapping pattern as TXAH_TST0Model, over a TXAH_TST1 entity with a smaller set of
    /// fields.
    /// </summary>
    public class TXAH_TST1Model
    {
        private Entities.Hire.TXAH_TST1 _rec;
        /// <summary>
        /// Gives internal callers the held entity by reference, as in the other models.
        /// </summary>
        internal ref Entities.Hire.TXAH_TST1 UnderlyingRecord => ref _rec;
        internal TXAH_TST1Model(uint rrn, Entities.Hire.TXAH_TST1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Prf { get => _rec.Prf.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Prf); }
        public string Tlr { get => _rec.Tlr.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Tlr); }
        public string Trc { get => _rec.Trc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Trc); }
        public string Tnm { get => _rec.Tnm.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Tnm); }
        public string Trf { get => _rec.Trf.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Trf); }
        /// <summary>
        /// Single byte read and written without conversion.
        /// </summary>
        public byte Tst { get => _rec.Tst; set => _rec.Tst = value; }
        /// <summary>
        /// Exposed only as spans, with no setters, like the byte fields of the other models.
        /// </summary>
        public Span<byte> Rem => _rec.Rem;
        public Span<byte> Lta => _rec.Lta;
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
        public byte Rtyp { get => _rec.Rtyp; set => _rec.Rtyp = value; }
    }
    /// <summary>
    /// Wraps a TXAH_UAF0 entity; most of its fields are spans, with one date, two bytes, one bool
    /// and two strings.
    /// </summary>
    public class TXAH_UAF0Model
    {
        private Entities.Hire.TXAH_UAF0 _rec;
        internal ref Entities.Hire.TXAH_UAF0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Stores the given entity and record number and does nothing else.
        /// </summary>
        internal TXAH_UAF0Model(uint rrn, Entities.Hire.TXAH_UAF0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Pno { get => _rec.Pno.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Pno); }
        public Kernel.Datatypes.Date2 Pdate { get => _rec.Pdate; set => _rec.Pdate = value; }
        /// <summary>
        /// Seven consecutive span properties, each handing out the matching entity field with no
        /// copy step in this class.
        /// </summary>
        public Span<byte> Costs => _rec.Costs;
        public Span<byte> Arev => _rec.Arev;
        public Span<byte> Daysa => _rec.Daysa;
        public Span<byte> Daysh => _rec.Daysh;
        public Span<byte> Prev => _rec.Prev;
        public Span<byte> Orev => _rec.Orev;
        public Span<byte> Pdc => _rec.Pdc;
        public byte Aloc { get => _rec.Aloc; set => _rec.Aloc = value; }
        public byte Cloc { get => _rec.Cloc; set => _rec.Cloc = value; }
        /// <summary>
        /// Bool forwarded as-is; the model adds no packing or conversion of its own.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        /// <summary>
        /// The only text field in this class, written left-justified like most text fields in the
        /// file.
        /// </summary>
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// Largest model in the file: it wraps a TXAC_AAD1 entity with text, byte, ushort, date, clock,
    /// span and many bool fields.
    /// </summary>
    public class TXAC_AAD1Model
    {
        private Entities.Accounts.TXAC_AAD1 _rec;
        internal ref Entities.Accounts.TXAC_AAD1 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal constructor shared in form by every model here: keep the entity, record the
        /// number.
        /// </summary>
        internal TXAC_AAD1Model(uint rrn, Entities.Accounts.TXAC_AAD1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// The only setter in the file that uses ToTextRightJustified; every other text setter uses
        /// the left-justified helper.
        /// </summary>
        public string Adref { get => _rec.Adref.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Adref); }
        /// <summary>
        /// Text properties from here on use the left-justified setter pattern.
        /// </summary>
        public string No { get => _rec.No.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.No); }
        public string Cont { get => _rec.Cont.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Cont); }
        public string Telno { get => _rec.Telno.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Telno); }
        public string Extn { get => _rec.Extn.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Extn); }
        public string Faxno { get => _rec.Faxno.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Faxno); }
        public string Ftit { get => _rec.Ftit.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ftit); }
        public string Fornm { get => _rec.Fornm.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Fornm); }
        public string Secnm { get => _rec.Secnm.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Secnm); }
        public string Surnm { get => _rec.Surnm.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Surnm); }
        /// <summary>
        /// Four byte fields forwarded without conversion.
        /// </summary>
        public byte Ojobtp { get => _rec.Ojobtp; set => _rec.Ojobtp = value; }
        public byte Styp { get => _rec.Styp; set => _rec.Styp = value; }
        public byte Dtyp { get => _rec.Dtyp; set => _rec.Dtyp = value; }
        public byte Atyp { get => _rec.Atyp; set => _rec.Atyp = value; }
        /// <summary>
        /// Get-only span over the entity field.
        /// </summary>
        public Span<byte> Fdelmin => _rec.Fdelmin;
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
        /// <summary>
        /// Two Date2 fields, read and written as-is.
        /// </summary>
        public Kernel.Datatypes.Date2 Joind { get => _rec.Joind; set => _rec.Joind = value; }
        public Kernel.Datatypes.Date2 Leftd { get => _rec.Leftd; set => _rec.Leftd = value; }
        /// <summary>
        /// Four ushort group fields, each forwarded unchanged.
        /// </summary>
        public ushort Agrp1 { get => _rec.Agrp1; set => _rec.Agrp1 = value; }
        public ushort Agrp2 { get => _rec.Agrp2; set => _rec.Agrp2 = value; }
        public ushort Agrp3 { get => _rec.Agrp3; set => _rec.Agrp3 = value; }
        public ushort Agrp4 { get => _rec.Agrp4; set => _rec.Agrp4 = value; }
        public string Mobil { get => _rec.Mobil.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Mobil); }
        public string Email { get => _rec.Email.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Email); }
        public byte Pcm { get => _rec.Pcm; set => _rec.Pcm = value; }
        /// <summary>
        /// Eight bool properties, each forwarding to the entity member of the same name; the Flg2,
        /// Flg3 and Flg4 groups below follow the same pattern.
        /// </summary>
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }
        public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }
        public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }
        public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6 = value; }
        public bool Flg_7 { get => _rec.Flg_7; set => _rec.Flg_7 = value; }
        public string Note1 { get => _rec.Note1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Note1); }
        public string Note2 { get => _rec.Note2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Note2); }
        public string Epass { get => _rec.Epass.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Epass); }
        public string Salut { get => _rec.Salut.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Salut); }
        public byte Secur { get => _rec.Secur; set => _rec.Secur = value; }
        public Kernel.Datatypes.Date2 Tpsd { get => _rec.Tpsd; set => _rec.Tpsd = value; }
        public Kernel.Datatypes.Date2 Fpsd { get => _rec.Fpsd; set => _rec.Fpsd = value; }
        public Kernel.Datatypes.Date2 Mpsd { get => _rec.Mpsd; set => _rec.Mpsd = value; }
        public bool Flg2_0 { get => _rec.Flg2_0; set => _rec.Flg2_0 = value; }
        public bool Flg2_1 { get => _rec.Flg2_1; set => _rec.Flg2_1 = value; }
        public bool Flg2_2 { get => _rec.Flg2_2; set => _rec.Flg2_2 = value; }
        public bool Flg2_3 { get => _rec.Flg2_3; set => _rec.Flg2_3 = value; }
        public bool Flg2_4 { get => _rec.Flg2_4; set => _rec.Flg2_4 = value; }
        public bool Flg2_5 { get => _rec.Flg2_5; set => _rec.Flg2_5 = value; }
        public bool Flg2_6 { get => _rec.Flg2_6; set => _rec.Flg2_6 = value; }
        public bool Flg2_7 { get => _rec.Flg2_7; set => _rec.Flg2_7 = value; }
        /// <summary>
        /// Two more get-only span fields; writing into either span is the only route these
        /// properties offer for changing the bytes.
        /// </summary>
        public Span<byte> Climit => _rec.Climit;
        public Span<byte> Rlimit => _rec.Rlimit;
        public string Jobtp { get => _rec.Jobtp.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Jobtp); }
        public bool Flg3_0 { get => _rec.Flg3_0; set => _rec.Flg3_0 = value; }
        public bool Flg3_1 { get => _rec.Flg3_1; set => _rec.Flg3_1 = value; }
        public bool Flg3_2 { get => _rec.Flg3_2; set => _rec.Flg3_2 = value; }
        public bool Flg3_3 { get => _rec.Flg3_3; set => _rec.Flg3_3 = value; }
        public bool Flg3_4 { get => _rec.Flg3_4; set => _rec.Flg3_4 = value; }
        public bool Flg3_5 { get => _rec.Flg3_5; set => _rec.Flg3_5 = value; }
        public bool Flg3_6 { get => _rec.Flg3_6; set => _rec.Flg3_6 = value; }
        public bool Flg3_7 { get => _rec.Flg3_7; set => _rec.Flg3_7 = value; }
        /// <summary>
        /// This group stops at Flg4_4, so it has five members, not eight.
        /// </summary>
        public bool Flg4_0 { get => _rec.Flg4_0; set => _rec.Flg4_0 = value; }
        public bool Flg4_1 { get => _rec.Flg4_1; set => _rec.Flg4_1 = value; }
        public bool Flg4_2 { get => _rec.Flg4_2; set => _rec.Flg4_2 = value; }
        public bool Flg4_3 { get => _rec.Flg4_3; set => _rec.Flg4_3 = value; }
        public bool Flg4_4 { get => _rec.Flg4_4; set => _rec.Flg4_4 = value; }
        public string Epassword { get => _rec.Epassword.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Epassword); }
        /// <summary>
        /// Byte forwarded unchanged.
        /// </summary>
        public byte Hash { get => _rec.Hash; set => _rec.Hash = value; }
        /// <summary>
        /// Kernel Clock value, stored and returned without conversion.
        /// </summary>
        public Kernel.Datatypes.Clock Sync_required { get => _rec.Sync_required; set => _rec.Sync_required = value; }
        /// <summary>
        /// Last field in the class, written left-justified like the other text fields.
        /// </summary>
        public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }
    }
    /// <summary>
    /// Minimal model with one text field and one byte field.
    /// </summary>
    public class TXAC_AAG0Model
    {
        private Entities.Accounts.TXAC_AAG0 _rec;
        internal ref Entities.Accounts.TXAC_AAG0 UnderlyingRecord => ref _rec;
        internal TXAC_AAG0Model(uint rrn, Entities.Accounts.TXAC_AAG0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }
        /// <summary>
        /// Unlike the text-typed Sp1 properties in the other models, this one is a byte and is
        /// forwarded without conversion.
        /// </summary>
        public byte Sp1 { get => _rec.Sp1; set => _rec.Sp1 = value; }
    }
    /// <summary>
    /// Wraps a TXAC_ACG0 entity made up of a byte, a uint, a ushort and one text field.
    /// </summary>
    public class TXAC_ACG0Model
    {
        private Entities.Accounts.TXAC_ACG0 _rec;
        internal ref Entities.Accounts.TXAC_ACG0 UnderlyingRecord => ref _rec;
        internal TXAC_ACG0Model(uint rrn, Entities.Accounts.TXAC_ACG0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        /// <summary>
        /// Unsigned 32-bit value passed straight through; the model does not validate it.
        /// </summary>
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
        public ushort Grp { get => _rec.Grp; set => _rec.Grp = value; }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
    /// <summary>
    /// Three text fields plus a uint, all on a TXAC_ACR0 entity.
    /// </summary>
    public class TXAC_ACR0Model
    {
        private Entities.Accounts.TXAC_ACR0 _rec;
        internal ref Entities.Accounts.TXAC_ACR0 UnderlyingRecord => ref _rec;
        internal TXAC_ACR0Model(uint rrn, Entities.Accounts.TXAC_ACR0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Left-justified on write and unpadded on read, the same as the other text fields.
        /// </summary>
        public string Aref { get => _rec.Aref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Aref); }
        public string Cref { get => _rec.Cref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Cref); }
        public string Ref { get => _rec.Ref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ref); }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
        /// <summary>
        /// Unsigned 32-bit value forwarded unchanged; the model places no range limits on it.
        /// </summary>
        public uint Ptr { get => _rec.Ptr; set => _rec.Ptr = value; }
    }


}
