/*
 * Wraps a single TXAP_EMP0 record, held in _rec alongside the record number given at construction,
 * and turns the record's members into properties. Text members are read with ToStringUnpadded and
 * written with ToTextLeftJustified, except Ref, which uses ToTextRightJustified. Byte, ushort,
 * bool and Date2 members pass straight through in both directions. The remaining members are
 * exposed only as Span<byte>, with no decoding. Code inside the assembly creates the model with
 * the internal constructor, edits the record through the properties, and can reach the same
 * storage directly through UnderlyingRecord.
 */
namespace Lorlemex.ServiceLayer.Models.Payroll
{
    using Lorlemex.ServiceLayer.Entities.Payroll;
    using Lorlemex.Kernel.Datatypes;

    /// <summary>
    /// Model for file TXAP.EMP0.DATA
    /// </summary>
    public class TXAP_EMP0Model
    {
        /// <summary>
        /// Holds the one record that every property in this class reads and writes; within the
        /// class only the constructor assigns the whole field, and the setters change it member by
        /// member.
        /// </summary>
        private TXAP_EMP0 _rec;
        /// <summary>
        /// Returns a reference to the _rec field itself rather than its value, so internal callers
        /// that write through it change the same storage the properties read, and changes made
        /// through the properties are seen through it.
        /// </summary>
        internal ref TXAP_EMP0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only code in the same assembly can build a model; the caller supplies both
        /// the record and its number, and neither is checked here.
        /// </summary>
        internal TXAP_EMP0Model(uint rrn, TXAP_EMP0 rec)
        {
            _rec = rec;
            // The number is fixed at this point: RandomRecordNumber has no setter, so editing the
            // record through the properties never changes the number the model reports.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Keeps whatever rrn the creator passed, with no range check, so zero is accepted like any
        /// other value.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Employee reference
        /// </summary>
        public string Ref
        {
            // Converts on every read rather than caching, so the result always reflects the
            // record's current Ref member.
            get => _rec.Ref.ToStringUnpadded();
            // Ref is the only text member in this class written with ToTextRightJustified; every
            // other string setter here uses ToTextLeftJustified, so keep that distinction when
            // adding or editing text properties. The setter makes no assignment itself: the value
            // reaches the record only through what the extension does with the field it is handed.
            set => value.ToTextRightJustified(_rec.Ref);
        }

        /// <summary>
        /// Employee title
        /// </summary>
        public string Title
        {
            // A read after a write reflects the record as ToTextLeftJustified left it, not the
            // exact string that was passed to the setter.
            get => _rec.Title.ToStringUnpadded();
            // Same write pattern as the other left-justified text setters: the record's Title
            // member is passed to the extension, and nothing is assigned here.
            set => value.ToTextLeftJustified(_rec.Title);
        }

        /// <summary>
        /// Employee initials
        /// </summary>
        public string Init
        {
            get => _rec.Init.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Init);
        }

        /// <summary>
        /// Employee forenames
        /// </summary>
        public string Fore
        {
            get => _rec.Fore.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Fore);
        }

        /// <summary>
        /// Employee surname
        /// </summary>
        public string Surnm
        {
            get => _rec.Surnm.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Surnm);
        }

        /// <summary>
        /// Employee sex; 1=male; 2=female
        /// </summary>
        public byte Sex
        {
            // Stores the byte as given; nothing restricts it to the listed codes, so any value
            // from 0 to 255 is kept and returned unchanged.
            get => _rec.Sex;
            set => _rec.Sex = value;
        }

        /// <summary>
        /// Marital status; 1=single; 2=married
        /// </summary>
        public byte Marit
        {
            // As with Sex, any byte is accepted, including values outside the listed codes.
            get => _rec.Marit;
            set => _rec.Marit = value;
        }

        /// <summary>
        /// Date of birth
        /// </summary>
        public Date2 Birth
        {
            // Date2 values pass through unchanged in both directions, with no conversion or
            // validation in this class.
            get => _rec.Birth;
            set => _rec.Birth = value;
        }

        /// <summary>
        /// Date started in the employment of the company
        /// </summary>
        public Date2 Start
        {
            get => _rec.Start;
            set => _rec.Start = value;
        }

        /// <summary>
        /// Date finished in the employment of the company
        /// </summary>
        public Date2 Leave
        {
            // Stored independently of Start; nothing here checks that Leave falls on or after
            // Start.
            get => _rec.Leave;
            set => _rec.Leave = value;
        }

        /// <summary>
        /// Employee national insurance number
        /// </summary>
        public string Nino
        {
            // Stored as text through the same helpers as the other left-justified fields, with no
            // format check in this class.
            get => _rec.Nino.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Nino);
        }

        public byte Nicat
        {
            // Plain byte pass-through; this class gives the value no meaning.
            get => _rec.Nicat;
            set => _rec.Nicat = value;
        }

        public string Taxcd
        {
            get => _rec.Taxcd.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Taxcd);
        }

        public byte Week1
        {
            // Plain byte pass-through with no interpretation here.
            get => _rec.Week1;
            set => _rec.Week1 = value;
        }

        /// <summary>
        /// Span properties have no setter: callers read or write the returned bytes directly, and
        /// this class applies no conversion. Whether writes reach _rec depends on what the record's
        /// member returns.
        /// </summary>
        public System.Span<byte> Namaa => _rec.Namaa;

        /// <summary>
        /// Employee telephone number
        /// </summary>
        public string Telno
        {
            get => _rec.Telno.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Telno);
        }

        /// <summary>
        /// Employee email
        /// </summary>
        public string Email
        {
            get => _rec.Email.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Email);
        }

        /// <summary>
        /// Employee work email
        /// </summary>
        public string Wrkem
        {
            get => _rec.Wrkem.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Wrkem);
        }

        /// <summary>
        /// Reserved
        /// </summary>
        public string Sp1
        {
            // Handled exactly like the other text members; nothing in this class treats it
            // differently.
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }

        public bool Spbpfb_0
        {
            // Spbpfb_0 to Spbpfb_2 are three separate bool get/set pairs, each reading and writing
            // its own record member; within this class setting one does not touch the others.
            get => _rec.Spbpfb_0;
            set => _rec.Spbpfb_0 = value;
        }

        public bool Spbpfb_1
        {
            get => _rec.Spbpfb_1;
            set => _rec.Spbpfb_1 = value;
        }

        public bool Spbpfb_2
        {
            get => _rec.Spbpfb_2;
            set => _rec.Spbpfb_2 = value;
        }

        /// <summary>
        /// Raw bytes only; callers must know the layout, because nothing here decodes it.
        /// </summary>
        public System.Span<byte> Spbpav => _rec.Spbpav;

        public Date2 Spbpsd
        {
            get => _rec.Spbpsd;
            set => _rec.Spbpsd = value;
        }

        public System.Span<byte> Spbppn => _rec.Spbppn;

        public System.Span<byte> Spbpyr => _rec.Spbpyr;

        public System.Span<byte> Spbprc => _rec.Spbprc;

        public System.Span<byte> Spbppp => _rec.Spbppp;

        public System.Span<byte> C1anicp => _rec.C1anicp;

        public System.Span<byte> C1anicy => _rec.C1anicy;

        /// <summary>
        /// Plain byte pass-through.
        /// </summary>
        public byte Onoki
        {
            get => _rec.Onoki;
            set => _rec.Onoki = value;
        }

        public string Nation
        {
            get => _rec.Nation.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Nation);
        }

        public string Dept
        {
            // Dept, Dep and Deptc are separate record members with separate properties; setting
            // one does not update the others.
            get => _rec.Dept.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Dept);
        }

        public string Costc
        {
            // Costc and Ccc are likewise separate members; writing the text form leaves the byte
            // unchanged.
            get => _rec.Costc.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Costc);
        }

        public byte Dep
        {
            get => _rec.Dep;
            set => _rec.Dep = value;
        }

        public byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }

        public byte Freq
        {
            get => _rec.Freq;
            set => _rec.Freq = value;
        }

        public byte Stat
        {
            get => _rec.Stat;
            set => _rec.Stat = value;
        }

        public byte Holwk
        {
            get => _rec.Holwk;
            set => _rec.Holwk = value;
        }

        /// <summary>
        /// Exposed only as bytes; any arithmetic on this value has to be done by the caller after
        /// decoding it.
        /// </summary>
        public System.Span<byte> Rate => _rec.Rate;

        /// <summary>
        /// Payment method: 1=cash; 2=cheque; 3=BACS; 4=Rapid Cash
        /// </summary>
        public byte Paym
        {
            get => _rec.Paym;
            // Any byte is stored, whether or not it matches one of the listed methods.
            set => _rec.Paym = value;
        }

        /// <summary>
        /// Employee bank name
        /// </summary>
        public string Bank
        {
            get => _rec.Bank.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Bank);
        }

        /// <summary>
        /// Employee bank branch
        /// </summary>
        public string Brch
        {
            get => _rec.Brch.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Brch);
        }

        /// <summary>
        /// Employee bank sortcode
        /// </summary>
        public string Sort
        {
            get => _rec.Sort.ToStringUnpadded();
            // The text is stored as given; no sort code format is enforced here.
            set => value.ToTextLeftJustified(_rec.Sort);
        }

        /// <summary>
        /// Employee account name, if different from the employee name
        /// </summary>
        public string Acnm
        {
            get => _rec.Acnm.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Acnm);
        }

        /// <summary>
        /// Employee account number
        /// </summary>
        public string Acno
        {
            get => _rec.Acno.ToStringUnpadded();
            // Returns only the Acno member; it is not merged with or replaced by Bacno.
            set => value.ToTextLeftJustified(_rec.Acno);
        }

        /// <summary>
        /// BACS account number, if different from above
        /// </summary>
        public string Bacno
        {
            get => _rec.Bacno.ToStringUnpadded();
            // Returns only Bacno's own content, so when it is empty the getter does not fall back
            // to Acno; any such choice belongs to the caller.
            set => value.ToTextLeftJustified(_rec.Bacno);
        }

        public byte Bacat
        {
            get => _rec.Bacat;
            set => _rec.Bacat = value;
        }

        public string Bacrf
        {
            get => _rec.Bacrf.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Bacrf);
        }

        /// <summary>
        /// Prevg through Bikpr form a run of members exposed only as spans; none has a typed
        /// property, so each must be decoded by the caller.
        /// </summary>
        public System.Span<byte> Prevg => _rec.Prevg;

        public System.Span<byte> Prevt => _rec.Prevt;

        public System.Span<byte> Gtytd => _rec.Gtytd;

        public System.Span<byte> Tpytd => _rec.Tpytd;

        public System.Span<byte> Gtlp => _rec.Gtlp;

        public System.Span<byte> Tplp => _rec.Tplp;

        public System.Span<byte> Taxrw => _rec.Taxrw;

        public System.Span<byte> Tpyyr => _rec.Tpyyr;

        public System.Span<byte> Tpdyr => _rec.Tpdyr;

        public System.Span<byte> Tpper => _rec.Tpper;

        public System.Span<byte> Ppper => _rec.Ppper;

        public System.Span<byte> Gpper => _rec.Gpper;

        public System.Span<byte> Penpr => _rec.Penpr;

        public System.Span<byte> Taxpr => _rec.Taxpr;

        public System.Span<byte> Nicpr => _rec.Nicpr;

        public System.Span<byte> Opper => _rec.Opper;

        public System.Span<byte> Odper => _rec.Odper;

        public System.Span<byte> Rndcf => _rec.Rndcf;

        public System.Span<byte> Apper => _rec.Apper;

        public System.Span<byte> Geper => _rec.Geper;

        public System.Span<byte> Bikpr => _rec.Bikpr;

        /// <summary>
        /// Date dispensation added
        /// </summary>
        public Date2 Dirad
        {
            // Stored as given; no ordering against Dirrd is checked.
            get => _rec.Dirad;
            set => _rec.Dirad = value;
        }

        /// <summary>
        /// Date dispensation removed
        /// </summary>
        public Date2 Dirrd
        {
            // Independent of Dirad; nothing here requires Dirrd to come after it.
            get => _rec.Dirrd;
            set => _rec.Dirrd = value;
        }

        public System.Span<byte> Dpytd => _rec.Dpytd;

        /// <summary>
        /// Plain byte pass-through.
        /// </summary>
        public byte Holdy
        {
            get => _rec.Holdy;
            set => _rec.Holdy = value;
        }

        /// <summary>
        /// Holbf, Hpapr and Hpatd are span-only, like the other multi-byte blocks in this class.
        /// </summary>
        public System.Span<byte> Holbf => _rec.Holbf;

        public System.Span<byte> Hpapr => _rec.Hpapr;

        public System.Span<byte> Hpatd => _rec.Hpatd;

        public bool Smpfb_0
        {
            // Smpfb_0 to Smpfb_7 form a group of eight bool properties, each mapped one to one
            // onto a record member of the same name.
            get => _rec.Smpfb_0;
            set => _rec.Smpfb_0 = value;
        }

        public bool Smpfb_1
        {
            get => _rec.Smpfb_1;
            set => _rec.Smpfb_1 = value;
        }

        public bool Smpfb_2
        {
            get => _rec.Smpfb_2;
            set => _rec.Smpfb_2 = value;
        }

        public bool Smpfb_3
        {
            get => _rec.Smpfb_3;
            set => _rec.Smpfb_3 = value;
        }

        public bool Smpfb_4
        {
            get => _rec.Smpfb_4;
            set => _rec.Smpfb_4 = value;
        }

        public bool Smpfb_5
        {
            get => _rec.Smpfb_5;
            set => _rec.Smpfb_5 = value;
        }

        public bool Smpfb_6
        {
            get => _rec.Smpfb_6;
            set => _rec.Smpfb_6 = value;
        }

        public bool Smpfb_7
        {
            get => _rec.Smpfb_7;
            set => _rec.Smpfb_7 = value;
        }

        public System.Span<byte> Smpav => _rec.Smpav;

        public byte Shpp
        {
            get => _rec.Shpp;
            set => _rec.Shpp = value;
        }

        public string Preto
        {
            get => _rec.Preto.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Preto);
        }

        public string Preer
        {
            get => _rec.Preer.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Preer);
        }

        public Date2 Preld
        {
            get => _rec.Preld;
            set => _rec.Preld = value;
        }

        public byte Prepn
        {
            get => _rec.Prepn;
            set => _rec.Prepn = value;
        }

        public string Pretc
        {
            get => _rec.Pretc.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Pretc);
        }

        public bool Fb4_0
        {
            // Four more groups of eight flags follow, declared in the order Fb4, Fb3, Fb1, Fb2;
            // each property maps only onto the record member with its own name.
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

        public System.Span<byte> Smppp => _rec.Smppp;

        public System.Span<byte> Respd => _rec.Respd;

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
        /// Plain byte pass-through.
        /// </summary>
        public byte Itype
        {
            get => _rec.Itype;
            set => _rec.Itype = value;
        }

        public byte Sp2
        {
            // Sp2 is a byte here, unlike the string members Sp1, Sp3, Sp4 and Sp5.
            get => _rec.Sp2;
            set => _rec.Sp2 = value;
        }

        public bool Sspqd_0
        {
            // Sspqd_0 to Sspqd_6 form a group of seven flags, not eight, so there is no Sspqd_7
            // property.
            get => _rec.Sspqd_0;
            set => _rec.Sspqd_0 = value;
        }

        public bool Sspqd_1
        {
            get => _rec.Sspqd_1;
            set => _rec.Sspqd_1 = value;
        }

        public bool Sspqd_2
        {
            get => _rec.Sspqd_2;
            set => _rec.Sspqd_2 = value;
        }

        public bool Sspqd_3
        {
            get => _rec.Sspqd_3;
            set => _rec.Sspqd_3 = value;
        }

        public bool Sspqd_4
        {
            get => _rec.Sspqd_4;
            set => _rec.Sspqd_4 = value;
        }

        public bool Sspqd_5
        {
            get => _rec.Sspqd_5;
            set => _rec.Sspqd_5 = value;
        }

        public bool Sspqd_6
        {
            get => _rec.Sspqd_6;
            set => _rec.Sspqd_6 = value;
        }

        public string Sspec
        {
            get => _rec.Sspec.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sspec);
        }

        public Date2 Sdlpe
        {
            // Date2 pass-through with no validation.
            get => _rec.Sdlpe;
            set => _rec.Sdlpe = value;
        }

        /// <summary>
        /// Span-only, like the other blocks without a typed property.
        /// </summary>
        public System.Span<byte> Sspwk => _rec.Sspwk;

        /// <summary>
        /// Reserved
        /// </summary>
        public string Sp3
        {
            get => _rec.Sp3.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp3);
        }

        public System.Span<byte> Pretp => _rec.Pretp;

        public byte Smp
        {
            // Plain byte pass-through.
            get => _rec.Smp;
            set => _rec.Smp = value;
        }

        public System.Span<byte> Smppn => _rec.Smppn;

        public System.Span<byte> Respn => _rec.Respn;

        public System.Span<byte> Smpyr => _rec.Smpyr;

        public System.Span<byte> Resyr => _rec.Resyr;

        public System.Span<byte> Smprc => _rec.Smprc;

        public System.Span<byte> Resrc => _rec.Resrc;

        public System.Span<byte> Holex => _rec.Holex;

        public ushort Deptc
        {
            // The only ushort member in this class, so it carries any value from 0 to 65535
            // without conversion.
            get => _rec.Deptc;
            set => _rec.Deptc = value;
        }

        public string Sp4
        {
            get => _rec.Sp4.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp4);
        }

        public string Paypt
        {
            // Left-justified text like the other string members.
            get => _rec.Paypt.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Paypt);
        }

        public System.Span<byte> Holhr => _rec.Holhr;

        /// <summary>
        /// Reserved
        /// </summary>
        public string Sp5
        {
            get => _rec.Sp5.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp5);
        }

        /// <summary>
        /// Date of finalise of electronic pay
        /// </summary>
        public Date2 Fpd
        {
            // Date2 pass-through; nothing here ties it to the other dates in the record.
            get => _rec.Fpd;
            set => _rec.Fpd = value;
        }

        /// <summary>
        /// Total personal pre-tax payments in current tax period
        /// </summary>
        public System.Span<byte> Pregp => _rec.Pregp;
    }
}
