/*
 * Wraps two record types from the accounts entities namespace in model classes that expose each
 * record field as a property, and pairs each record with a number given at construction. Every
 * property reads or writes the wrapped record on each access and caches nothing, so a change made
 * through UnderlyingRecord shows up in the next property read. Text fields go through
 * ToStringUnpadded when read and ToTextLeftJustified when written. Byte-span fields are handed out
 * as Span<byte> with no conversion. Both constructors are internal, so instances come only from
 * this assembly or one it grants internal access to.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Property surface over a single TXAC_CUS1 record. None of the properties adds checks of its
    /// own, so any range or format rule for a field must be enforced by whatever builds or consumes
    /// the record.
    /// </summary>
    public class TXAC_CUS1Model
    {
        /// <summary>
        /// The one backing record that every property below goes through. After the constructor,
        /// only a write through the reference from UnderlyingRecord can replace it.
        /// </summary>
        TXAC_CUS1 _rec;
        /// <summary>
        /// Returns a reference to the field itself rather than its value. An internal caller can
        /// therefore overwrite the whole record, or pass it by ref to other code, and the result
        /// appears in this model. For example, after assigning another record through this
        /// reference, the next Snm read reflects the other record's Snm, while RandomRecordNumber
        /// keeps the constructor's value.
        /// </summary>
        internal ref TXAC_CUS1 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Both arguments are stored as given with no checks, so a zero or repeated rrn is accepted
        /// just like any other value.
        /// </summary>
        internal TXAC_CUS1Model(uint rrn,TXAC_CUS1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        /// <summary>
        /// Fixed at construction and held apart from _rec. Nothing here keeps it in step with the
        /// record's contents when the record is replaced through UnderlyingRecord.
        /// </summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Each read calls ToStringUnpadded on the stored field and builds a new string. The setter
        /// has no assignment: the stored field changes only through what ToTextLeftJustified does
        /// with the field passed to it. A null value is handed straight to that method, with no
        /// check in this class.
        /// </summary>
        public string Snm
        {
            get => _rec.Snm.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Snm);
        }
        /// <summary>
        /// Span properties have only a getter and return whatever the record field yields, as a
        /// Span&lt;byte&gt;. Without a setter, the content can change only by writing through the
        /// returned span, and the span's length comes from the record field, not from this class.
        /// </summary>
        public System.Span<byte> Wdp => _rec.Wdp;

        /// <summary>
        /// Numeric properties copy the value in and out unchanged, so any value of the declared
        /// type is accepted and no range is enforced here.
        /// </summary>
        public byte Osc { get=>_rec.Osc; set => _rec.Osc=value; }
        /// <summary>
        /// Flg_0 to Flg_7 form a group of eight bool pass-throughs. The Fb groups further down
        /// follow the same pattern, with each flag mapped one-to-one to a same-named record member.
        /// </summary>
        public bool Flg_0 { get=>_rec.Flg_0; set => _rec.Flg_0=value; }
        public bool Flg_1 { get=>_rec.Flg_1; set => _rec.Flg_1=value; }
        public bool Flg_2 { get=>_rec.Flg_2; set => _rec.Flg_2=value; }
        public bool Flg_3 { get=>_rec.Flg_3; set => _rec.Flg_3=value; }
        public bool Flg_4 { get=>_rec.Flg_4; set => _rec.Flg_4=value; }
        public bool Flg_5 { get=>_rec.Flg_5; set => _rec.Flg_5=value; }
        public bool Flg_6 { get=>_rec.Flg_6; set => _rec.Flg_6=value; }
        public bool Flg_7 { get=>_rec.Flg_7; set => _rec.Flg_7=value; }
        public byte Grp { get=>_rec.Grp; set => _rec.Grp=value; }
        /// <summary>
        /// Same conversion as Snm: unpadded text on read, and the left-justified write is left
        /// entirely to ToTextLeftJustified.
        /// </summary>
        public string Ean
        {
            get => _rec.Ean.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ean);
        }
        public string Cdr
        {
            get => _rec.Cdr.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Cdr);
        }
        public string Osn
        {
            get => _rec.Osn.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Osn);
        }
        /// <summary>
        /// A uint pass-through. No sequencing or increment logic lives here, so any counting must
        /// happen in the caller.
        /// </summary>
        public uint Invseq { get=>_rec.Invseq; set => _rec.Invseq=value; }
        public string Sna
        {
            get => _rec.Sna.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sna);
        }
        /// <summary>
        /// Mmp and Mmpc are separate spans. Writing into one has no effect here on the other unless
        /// the record itself links them.
        /// </summary>
        public System.Span<byte> Mmp => _rec.Mmp;

        public System.Span<byte> Mmpc => _rec.Mmpc;

        public uint Aduid { get=>_rec.Aduid; set => _rec.Aduid=value; }
        public string Pact
        {
            get => _rec.Pact.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Pact);
        }
        /// <summary>
        /// Date2 values pass through exactly as stored. The model neither converts nor validates
        /// them.
        /// </summary>
        public Date2 Ddidat { get=>_rec.Ddidat; set => _rec.Ddidat=value;}
        /// <summary>
        /// Flag groups are declared in the order Fb8, Fb3, Fb2, Fb4 and onward, not by group
        /// number. Look up a flag by its name, not by its position in this class.
        /// </summary>
        public bool Fb8_0 { get=>_rec.Fb8_0; set => _rec.Fb8_0=value; }
        public bool Fb8_1 { get=>_rec.Fb8_1; set => _rec.Fb8_1=value; }
        public bool Fb8_2 { get=>_rec.Fb8_2; set => _rec.Fb8_2=value; }
        public bool Fb8_3 { get=>_rec.Fb8_3; set => _rec.Fb8_3=value; }
        public bool Fb8_4 { get=>_rec.Fb8_4; set => _rec.Fb8_4=value; }
        public bool Fb8_5 { get=>_rec.Fb8_5; set => _rec.Fb8_5=value; }
        public bool Fb8_6 { get=>_rec.Fb8_6; set => _rec.Fb8_6=value; }
        public bool Fb8_7 { get=>_rec.Fb8_7; set => _rec.Fb8_7=value; }
        public byte Defpmeth { get=>_rec.Defpmeth; set => _rec.Defpmeth=value; }
        public ushort Minlife { get=>_rec.Minlife; set => _rec.Minlife=value; }
        public uint Hoac { get=>_rec.Hoac; set => _rec.Hoac=value; }
        public string Fac
        {
            get => _rec.Fac.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Fac);
        }
        /// <summary>
        /// Dis and Esd follow the span pattern: no setter, and the bytes are read or written
        /// through the returned span.
        /// </summary>
        public System.Span<byte> Dis => _rec.Dis;

        public System.Span<byte> Esd => _rec.Esd;

        public Date2 Dac { get=>_rec.Dac; set => _rec.Dac=value; }
        public byte Scp { get=>_rec.Scp; set => _rec.Scp=value; }
        public byte Mcp { get=>_rec.Mcp; set => _rec.Mcp=value; }
        public System.Span<byte> Crl => _rec.Crl;

        public System.Span<byte> Bal => _rec.Bal;

        public string Eccc
        {
            get => _rec.Eccc.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Eccc);
        }
        public ushort Coc { get=>_rec.Coc; set => _rec.Coc=value; }
        public byte Vno { get=>_rec.Vno; set => _rec.Vno=value; }
        public byte Dtm { get=>_rec.Dtm; set => _rec.Dtm=value; }
        public byte Tor { get=>_rec.Tor; set => _rec.Tor=value; }
        public byte Stmdm { get=>_rec.Stmdm; set => _rec.Stmdm=value; }
        public byte Invm { get=>_rec.Invm; set => _rec.Invm=value; }
        public ushort Ovbdg { get=>_rec.Ovbdg; set => _rec.Ovbdg=value; }
        /// <summary>
        /// Fb3_0 to Fb3_7 are eight independent bool pass-throughs. Setting one does not touch the
        /// others through this class.
        /// </summary>
        public bool Fb3_0 { get=>_rec.Fb3_0; set => _rec.Fb3_0=value; }
        public bool Fb3_1 { get=>_rec.Fb3_1; set => _rec.Fb3_1=value; }
        public bool Fb3_2 { get=>_rec.Fb3_2; set => _rec.Fb3_2=value; }
        public bool Fb3_3 { get=>_rec.Fb3_3; set => _rec.Fb3_3=value; }
        public bool Fb3_4 { get=>_rec.Fb3_4; set => _rec.Fb3_4=value; }
        public bool Fb3_5 { get=>_rec.Fb3_5; set => _rec.Fb3_5=value; }
        public bool Fb3_6 { get=>_rec.Fb3_6; set => _rec.Fb3_6=value; }
        public bool Fb3_7 { get=>_rec.Fb3_7; set => _rec.Fb3_7=value; }
        public byte Langu { get=>_rec.Langu; set => _rec.Langu=value; }
        public bool Fb2_0 { get=>_rec.Fb2_0; set => _rec.Fb2_0=value; }
        public bool Fb2_1 { get=>_rec.Fb2_1; set => _rec.Fb2_1=value; }
        public bool Fb2_2 { get=>_rec.Fb2_2; set => _rec.Fb2_2=value; }
        public bool Fb2_3 { get=>_rec.Fb2_3; set => _rec.Fb2_3=value; }
        public bool Fb2_4 { get=>_rec.Fb2_4; set => _rec.Fb2_4=value; }
        public bool Fb2_5 { get=>_rec.Fb2_5; set => _rec.Fb2_5=value; }
        public bool Fb2_6 { get=>_rec.Fb2_6; set => _rec.Fb2_6=value; }
        public bool Fb2_7 { get=>_rec.Fb2_7; set => _rec.Fb2_7=value; }
        public byte Pdm { get=>_rec.Pdm; set => _rec.Pdm=value; }
        public System.Span<byte> Tyd => _rec.Tyd;

        public System.Span<byte> Tly => _rec.Tly;

        /// <summary>
        /// Another Date2 pass-through, with no conversion or check.
        /// </summary>
        public Date2 Dlt { get=>_rec.Dlt; set => _rec.Dlt=value; }
        public uint Ptrft { get=>_rec.Ptrft; set => _rec.Ptrft=value; }
        public byte Cdp { get=>_rec.Cdp; set => _rec.Cdp=value; }
        public string Cnm
        {
            get => _rec.Cnm.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Cnm);
        }
        public string Ctn
        {
            get => _rec.Ctn.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ctn);
        }
        /// <summary>
        /// Res is exposed as writable span content like the other byte fields.
        /// </summary>
        public System.Span<byte> Res => _rec.Res;

        public byte Dcc { get=>_rec.Dcc; set => _rec.Dcc=value; }
        public ushort Dsc { get=>_rec.Dsc; set => _rec.Dsc=value; }
        public ushort Psc { get=>_rec.Psc; set => _rec.Psc=value; }
        public System.Span<byte> Cyd => _rec.Cyd;

        public System.Span<byte> Cly => _rec.Cly;

        public ushort Hoa { get=>_rec.Hoa; set => _rec.Hoa=value; }
        public byte Prb { get=>_rec.Prb; set => _rec.Prb=value; }
        public string Vatno
        {
            get => _rec.Vatno.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Vatno);
        }
        public string Dtc
        {
            get => _rec.Dtc.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Dtc);
        }
        public byte Mot { get=>_rec.Mot; set => _rec.Mot=value; }
        public byte Notc { get=>_rec.Notc; set => _rec.Notc=value; }
        public uint Ptrlt { get=>_rec.Ptrlt; set => _rec.Ptrlt=value; }
        /// <summary>
        /// Namaa is a byte span, not text, so it gets no unpadding or justification. Callers handle
        /// its bytes directly.
        /// </summary>
        public System.Span<byte> Namaa => _rec.Namaa;

        public string Faxno
        {
            get => _rec.Faxno.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Faxno);
        }
        public System.Span<byte> Acp => _rec.Acp;

        public string Ecref
        {
            get => _rec.Ecref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ecref);
        }
        public string Tcref
        {
            get => _rec.Tcref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Tcref);
        }
        public System.Span<byte> Ttp => _rec.Ttp;

        public System.Span<byte> Ctp => _rec.Ctp;

        public string Pstcd
        {
            get => _rec.Pstcd.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Pstcd);
        }
        public byte Actyp { get=>_rec.Actyp; set => _rec.Actyp=value; }
        public byte Ddep { get=>_rec.Ddep; set => _rec.Ddep=value; }
        public byte Dccc { get=>_rec.Dccc; set => _rec.Dccc=value; }
        public byte Dloc { get=>_rec.Dloc; set => _rec.Dloc=value; }
        public byte Rloc { get=>_rec.Rloc; set => _rec.Rloc=value; }
        /// <summary>
        /// Fb4, Fb5 and Fb6 are three consecutive eight-flag groups, 24 bools in all, each
        /// forwarding straight to the record.
        /// </summary>
        public bool Fb4_0 { get=>_rec.Fb4_0; set => _rec.Fb4_0=value; }
        public bool Fb4_1 { get=>_rec.Fb4_1; set => _rec.Fb4_1=value; }
        public bool Fb4_2 { get=>_rec.Fb4_2; set => _rec.Fb4_2=value; }
        public bool Fb4_3 { get=>_rec.Fb4_3; set => _rec.Fb4_3=value; }
        public bool Fb4_4 { get=>_rec.Fb4_4; set => _rec.Fb4_4=value; }
        public bool Fb4_5 { get=>_rec.Fb4_5; set => _rec.Fb4_5=value; }
        public bool Fb4_6 { get=>_rec.Fb4_6; set => _rec.Fb4_6=value; }
        public bool Fb4_7 { get=>_rec.Fb4_7; set => _rec.Fb4_7=value; }
        public bool Fb5_0 { get=>_rec.Fb5_0; set => _rec.Fb5_0=value; }
        public bool Fb5_1 { get=>_rec.Fb5_1; set => _rec.Fb5_1=value; }
        public bool Fb5_2 { get=>_rec.Fb5_2; set => _rec.Fb5_2=value; }
        public bool Fb5_3 { get=>_rec.Fb5_3; set => _rec.Fb5_3=value; }
        public bool Fb5_4 { get=>_rec.Fb5_4; set => _rec.Fb5_4=value; }
        public bool Fb5_5 { get=>_rec.Fb5_5; set => _rec.Fb5_5=value; }
        public bool Fb5_6 { get=>_rec.Fb5_6; set => _rec.Fb5_6=value; }
        public bool Fb5_7 { get=>_rec.Fb5_7; set => _rec.Fb5_7=value; }
        public bool Fb6_0 { get=>_rec.Fb6_0; set => _rec.Fb6_0=value; }
        public bool Fb6_1 { get=>_rec.Fb6_1; set => _rec.Fb6_1=value; }
        public bool Fb6_2 { get=>_rec.Fb6_2; set => _rec.Fb6_2=value; }
        public bool Fb6_3 { get=>_rec.Fb6_3; set => _rec.Fb6_3=value; }
        public bool Fb6_4 { get=>_rec.Fb6_4; set => _rec.Fb6_4=value; }
        public bool Fb6_5 { get=>_rec.Fb6_5; set => _rec.Fb6_5=value; }
        public bool Fb6_6 { get=>_rec.Fb6_6; set => _rec.Fb6_6=value; }
        public bool Fb6_7 { get=>_rec.Fb6_7; set => _rec.Fb6_7=value; }
        public byte Cinv { get=>_rec.Cinv; set => _rec.Cinv=value; }
        public bool Fb7_0 { get=>_rec.Fb7_0; set => _rec.Fb7_0=value; }
        public bool Fb7_1 { get=>_rec.Fb7_1; set => _rec.Fb7_1=value; }
        public bool Fb7_2 { get=>_rec.Fb7_2; set => _rec.Fb7_2=value; }
        public bool Fb7_3 { get=>_rec.Fb7_3; set => _rec.Fb7_3=value; }
        public bool Fb7_4 { get=>_rec.Fb7_4; set => _rec.Fb7_4=value; }
        public bool Fb7_5 { get=>_rec.Fb7_5; set => _rec.Fb7_5=value; }
        public bool Fb7_6 { get=>_rec.Fb7_6; set => _rec.Fb7_6=value; }
        public bool Fb7_7 { get=>_rec.Fb7_7; set => _rec.Fb7_7=value; }
        public byte Addr { get=>_rec.Addr; set => _rec.Addr=value; }
        public byte Dms { get=>_rec.Dms; set => _rec.Dms=value; }
        public bool Fb9_0 { get=>_rec.Fb9_0; set => _rec.Fb9_0=value; }
        public bool Fb9_1 { get=>_rec.Fb9_1; set => _rec.Fb9_1=value; }
        public bool Fb9_2 { get=>_rec.Fb9_2; set => _rec.Fb9_2=value; }
        public bool Fb9_3 { get=>_rec.Fb9_3; set => _rec.Fb9_3=value; }
        public bool Fb9_4 { get=>_rec.Fb9_4; set => _rec.Fb9_4=value; }
        public bool Fb9_5 { get=>_rec.Fb9_5; set => _rec.Fb9_5=value; }
        public bool Fb9_6 { get=>_rec.Fb9_6; set => _rec.Fb9_6=value; }
        public bool Fb9_7 { get=>_rec.Fb9_7; set => _rec.Fb9_7=value; }
        /// <summary>
        /// A Date2 pass-through like Ddidat and Dac.
        /// </summary>
        public Date2 Insexp { get=>_rec.Insexp; set => _rec.Insexp=value; }
        public string Crn
        {
            get => _rec.Crn.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Crn);
        }
        public string Stcr
        {
            get => _rec.Stcr.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Stcr);
        }
        public string Ltcr
        {
            get => _rec.Ltcr.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ltcr);
        }
        /// <summary>
        /// Crlu is the only Clock-typed property here. It is read and written as a whole value,
        /// with no conversion.
        /// </summary>
        public Clock Crlu { get=>_rec.Crlu; set => _rec.Crlu=value; }
        public byte Adc { get=>_rec.Adc; set => _rec.Adc=value; }
        public bool Fb10_0 { get=>_rec.Fb10_0; set => _rec.Fb10_0=value; }
        public bool Fb10_1 { get=>_rec.Fb10_1; set => _rec.Fb10_1=value; }
        public bool Fb10_2 { get=>_rec.Fb10_2; set => _rec.Fb10_2=value; }
        public bool Fb10_3 { get=>_rec.Fb10_3; set => _rec.Fb10_3=value; }
        public bool Fb10_4 { get=>_rec.Fb10_4; set => _rec.Fb10_4=value; }
        public bool Fb10_5 { get=>_rec.Fb10_5; set => _rec.Fb10_5=value; }
        public bool Fb10_6 { get=>_rec.Fb10_6; set => _rec.Fb10_6=value; }
        public bool Fb10_7 { get=>_rec.Fb10_7; set => _rec.Fb10_7=value; }
        public byte Dcs { get=>_rec.Dcs; set => _rec.Dcs=value; }
        public byte Dam { get=>_rec.Dam; set => _rec.Dam=value; }
        public byte Ssccpm { get=>_rec.Ssccpm; set => _rec.Ssccpm=value; }
        public bool Fb11_0 { get=>_rec.Fb11_0; set => _rec.Fb11_0=value; }
        public bool Fb11_1 { get=>_rec.Fb11_1; set => _rec.Fb11_1=value; }
        public bool Fb11_2 { get=>_rec.Fb11_2; set => _rec.Fb11_2=value; }
        public bool Fb11_3 { get=>_rec.Fb11_3; set => _rec.Fb11_3=value; }
        public bool Fb11_4 { get=>_rec.Fb11_4; set => _rec.Fb11_4=value; }
        public bool Fb11_5 { get=>_rec.Fb11_5; set => _rec.Fb11_5=value; }
        public bool Fb11_6 { get=>_rec.Fb11_6; set => _rec.Fb11_6=value; }
        public bool Fb11_7 { get=>_rec.Fb11_7; set => _rec.Fb11_7=value; }
        public byte Stg { get=>_rec.Stg; set => _rec.Stg=value; }
        public byte Label { get=>_rec.Label; set => _rec.Label=value; }
        public bool Fb12_0 { get=>_rec.Fb12_0; set => _rec.Fb12_0=value; }
        public bool Fb12_1 { get=>_rec.Fb12_1; set => _rec.Fb12_1=value; }
        public bool Fb12_2 { get=>_rec.Fb12_2; set => _rec.Fb12_2=value; }
        public bool Fb12_3 { get=>_rec.Fb12_3; set => _rec.Fb12_3=value; }
        public bool Fb12_4 { get=>_rec.Fb12_4; set => _rec.Fb12_4=value; }
        public bool Fb12_5 { get=>_rec.Fb12_5; set => _rec.Fb12_5=value; }
        public bool Fb12_6 { get=>_rec.Fb12_6; set => _rec.Fb12_6=value; }
        public bool Fb12_7 { get=>_rec.Fb12_7; set => _rec.Fb12_7=value; }
        /// <summary>
        /// The Dv_ properties pass a byte, a uint and a ushort through unchanged, and the model
        /// does not relate them to one another.
        /// </summary>
        public byte Dv_sln { get =>_rec.Dv_sln; set => _rec.Dv_sln=value; }
        public uint Dv_acno { get => _rec.Dv_acno; set => _rec.Dv_acno=value; }
        public ushort Dv_cont { get => _rec.Dv_cont; set => _rec.Dv_cont=value; }
        /// <summary>
        /// SchemaID is an ordinary settable field of the record. This class gives it no special
        /// handling.
        /// </summary>
        public uint SchemaID { get => _rec.SchemaID; set => _rec.SchemaID=value; }
        public string Eori
        {
            get => _rec.Eori.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Eori);
        }
        public byte Pfd_method { get => _rec.Pfd_method; set => _rec.Pfd_method=value; }
        public uint Bgac { get => _rec.Bgac; set => _rec.Bgac=value; }
        /// <summary>
        /// The Fb13 group has only three flags, _0 to _2, unlike the eight-member groups above.
        /// </summary>
        public bool Fb13_0 { get => _rec.Fb13_0; set => _rec.Fb13_0=value; }
        public bool Fb13_1 { get => _rec.Fb13_1; set => _rec.Fb13_1=value; }
        public bool Fb13_2 { get => _rec.Fb13_2; set => _rec.Fb13_2=value; }
        public string Cbc
        {
            get => _rec.Cbc.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Cbc);
        }
        public ushort Wmcon { get => _rec.Wmcon; set => _rec.Wmcon=value; }
        public byte Wtndm { get => _rec.Wtndm; set => _rec.Wtndm=value; }
        /// <summary>
        /// Sp1 closes the class with the same text conversion as the other string fields:
        /// ToStringUnpadded on read, ToTextLeftJustified on write.
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
    /// <summary>
    /// Applies the same wrapper pattern as TXAC_CUS1Model to a TXAC_CWD0 record, with a much
    /// smaller set of fields: one text description, nine flags, a uint and a trailing text field.
    /// </summary>
    public class TXAC_CWD0Model
    {
        /// <summary>
        /// The single backing record. Every property below reads and writes it directly.
        /// </summary>
        TXAC_CWD0 _rec;
        /// <summary>
        /// Returns a reference to the field, as in TXAC_CUS1Model, so internal callers can replace
        /// or edit the record in place. RandomRecordNumber stays unchanged when they do.
        /// </summary>
        internal ref TXAC_CWD0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Stores both arguments unchanged, with no validation of rrn.
        /// </summary>
        internal TXAC_CWD0Model(uint rrn,TXAC_CWD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Each read builds a new string from the stored field. A write relies on
        /// ToTextLeftJustified to put the text into the field it receives.
        /// </summary>
        public string Des
        {
            get => _rec.Des.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Des);
        }
        /// <summary>
        /// All eight Fb1 flags are exposed. The Fb2 group that follows exposes only Fb2_0.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0=value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1=value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2=value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3=value; }
        public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4=value; }
        public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5=value; }
        public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6=value; }
        public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7=value; }
        public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0=value; }
        /// <summary>
        /// Wfm is a uint copied in and out with no range check.
        /// </summary>
        public uint Wfm { get => _rec.Wfm; set => _rec.Wfm=value; }
        /// <summary>
        /// Sp1 uses the same unpadded-read and left-justified-write pair as Des.
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
