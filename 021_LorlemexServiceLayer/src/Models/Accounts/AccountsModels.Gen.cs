namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using System;
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Accounts;

    /// <summary>
    /// The model class wrapping the <see cref="TXAC_ADR0"/> record containing customer addresses.
    /// </summary>
    public class TXAC_ADR0Model
    {
        /// <summary>
        /// The properties below reach the record's fields through _rec, so each setter changes this
        /// model's copy and not the record the model was built from.
        /// </summary>
        private TXAC_ADR0 _rec; // don't mark as readonly, or else the struct will get implicitly copied when _rec used as a "ref" property.

        /// <summary>
        /// Returns the underlying record. Careful use required - it *must* not be copied as the underlying file record refers to a managed memory space.
        /// </summary>
        internal ref TXAC_ADR0 UnderlyingRecord => ref _rec;

        internal TXAC_ADR0Model(uint rrn, TXAC_ADR0 rec)
        {
            // This assignment stores a copy of the struct passed in, and later writes go to that
            // copy.
            _rec = rec;
            // The record number is fixed at construction and has no setter, so it still names the
            // original row after any field here is changed.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Returns the random record number for this row, which comes from the p_orec database of uorec files.
        /// </summary>
        public uint RandomRecordNumber { get; }


        /// <summary>
        /// The agent reference number. <br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL20,C,I<br/>
        /// Output Format: LJUCL20,C,I<br/>
        /// </summary>
        public string Arn
        {
            get => _rec.Arn.ToStringUnpadded();
            // Text is written into the fixed-width field left-justified and read back unpadded, so
            // trailing padding is stripped on read and a round trip does not keep trailing blanks.
            set => value.ToTextLeftJustified( _rec.Arn );
        }
                        
        /// <summary>
        /// Name for shortref (can be used in look ups) <br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL15,C,I<br/>
        /// Output Format: LJUCL15,C,I<br/>
        /// </summary>
        public string Sname
        {
            get => _rec.Sname.ToStringUnpadded();
            // Same fixed-width left-justified write as Arn; the record field's own size sets the
            // maximum stored length.
            set => value.ToTextLeftJustified( _rec.Sname );
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Span<byte> Npad => _rec.Npad;
                        
        /// <summary>
        /// Account name<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL8,C,I<br/>
        /// Output Format: LJUCL8,C,I<br/>
        /// </summary>
        public string Acno
        {
            get => _rec.Acno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Acno );
        }
                        
        /// <summary>
        /// Site for filename - addendum<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL5,C,I<br/>
        /// Output Format: LJUCL5,C,I<br/>
        /// </summary>
        public string Pstcd
        {
            get => _rec.Pstcd.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Pstcd );
        }
                        
        /// <summary>
        /// Site for filename - main<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL5,C,I<br/>
        /// Output Format: LJUCL5,C,I<br/>
        /// </summary>
        public string Npcod
        {
            get => _rec.Npcod.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Npcod );
        }
                        
        /// <summary>
        /// Contact name<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL15,C,I<br/>
        /// Output Format: LJUCL15,C,I<br/>
        /// </summary>
        public string Conta
        {
            get => _rec.Conta.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Conta );
        }
                        
        /// <summary>
        /// Telephone number<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL20,C,I<br/>
        /// Output Format: LJUCL20,C,I<br/>
        /// </summary>
        public string Telno
        {
            get => _rec.Telno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Telno );
        }
                        
        /// <summary>
        /// Account name<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: C,I<br/>
        /// Output Format: C,I<br/>
        /// </summary>
        public string Acname
        {
            get => _rec.Acname.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Acname );
        }
                        
        /// <summary>
        /// Date of relationship<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: DCUL8I,MD0C9X6I<br/>
        /// Output Format: MD0C9X6I0,DCUL8<br/>
        /// </summary>
        public Date2 Drlam
        {
            get => _rec.Drlam;
            // Date2 is stored as the value passed in, with no range check or conversion in this
            // wrapper.
            set => _rec.Drlam = value;
        }
                        
        /// <summary>
        /// catco<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Span<byte> Catco => _rec.Catco;
                        
        /// <summary>
        /// Date of trading<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: DCUL8I,MD0C9X6I<br/>
        /// Output Format: MD0C9X6I0,DCUL8<br/>
        /// </summary>
        public Date2 Tpsd
        {
            get => _rec.Tpsd;
            set => _rec.Tpsd = value;
        }
                        
        /// <summary>
        /// Invoice flags<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public byte Invdm
        {
            get => _rec.Invdm;
            set => _rec.Invdm = value;
        }
                        
        /// <summary>
        /// Nopad3<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: LJUCL1,C,I<br/>
        /// Output Format: LJUCL1,C,I<br/>
        /// </summary>
        public string Npad2
        {
            get => _rec.Npad2.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Npad2 );
        }
                        
        /// <summary>
        /// Edif convention<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public ushort Edcon
        {
            get => _rec.Edcon;
            set => _rec.Edcon = value;
        }
                        
        /// <summary>
        /// OPTIONAL STATEMENT FLAG: IS YES FOR THIS CUSTOMER<br/>
        /// Validation Type: Customer Options<br/>
        /// Input Format: C,I<br/>
        /// Output Format: C<br/>
        /// </summary>
        public string Scode
        {
            get => _rec.Scode.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Scode );
        }
                        
        /// <summary>
        /// File layout for staement<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public ushort Stmcon
        {
            get => _rec.Stmcon;
            set => _rec.Stmcon = value;
        }
                        
        /// <summary>
        /// File layout for invoice<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public ushort Invcon
        {
            get => _rec.Invcon;
            set => _rec.Invcon = value;
        }
                        
        /// <summary>
        /// File layout for OPTIONAL STATEMENTS<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public ushort Dtlcon
        {
            get => _rec.Dtlcon;
            set => _rec.Dtlcon = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Span<byte> Namaa => _rec.Namaa;
                        
        /// <summary>
        /// for dsi<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public uint Gmcli
        {
            get => _rec.Gmcli;
            set => _rec.Gmcli = value;
        }
                        
        /// <summary>
        /// for dsi<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public uint Gmsit
        {
            get => _rec.Gmsit;
            set => _rec.Gmsit = value;
        }
                        
        /// <summary>
        /// YLA - legal owner<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_0
        {
            // Each flag maps to its own named bool field on the record, and this wrapper does not
            // combine or mask them.
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
                        
        /// <summary>
        /// YLA - benf owner<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }
                        
        /// <summary>
        /// Doc check<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }
                        
        /// <summary>
        /// Order stop<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_3
        {
            get => _rec.Fb1_3;
            set => _rec.Fb1_3 = value;
        }
                        
        /// <summary>
        /// Treatment<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_4
        {
            get => _rec.Fb1_4;
            set => _rec.Fb1_4 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }
                        
        /// <summary>
        /// FAX invoice printing<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }
                        
        /// <summary>
        /// FAX statement printing<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }
                        
        /// <summary>
        /// Picking slip group<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }
                        
        /// <summary>
        /// Goods returned<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }
                        
        /// <summary>
        /// PDF web - confirmation - for dipl use 1<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }
                        
        /// <summary>
        /// PDF web - invoice<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }
                        
        /// <summary>
        /// PDF web - statement - for dipl use 1<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }
                        
        /// <summary>
        /// Bypass registration requ. for gov/educ<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }
                        
        /// <summary>
        /// do not print Us Address fld<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb2_7
        {
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }
                        
        /// <summary>
        /// not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }
                        
        /// <summary>
        /// not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }
                        
        /// <summary>
        /// not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_2
        {
            get => _rec.Fb3_2;
            set => _rec.Fb3_2 = value;
        }
                        
        /// <summary>
        /// not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_3
        {
            get => _rec.Fb3_3;
            set => _rec.Fb3_3 = value;
        }
                        
        /// <summary>
        /// not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_4
        {
            get => _rec.Fb3_4;
            set => _rec.Fb3_4 = value;
        }
                        
        /// <summary>
        /// A/C private<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_5
        {
            get => _rec.Fb3_5;
            set => _rec.Fb3_5 = value;
        }
                        
        /// <summary>
        /// non resident<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_6
        {
            get => _rec.Fb3_6;
            set => _rec.Fb3_6 = value;
        }
                        
        /// <summary>
        /// no end user doc<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb3_7
        {
            get => _rec.Fb3_7;
            set => _rec.Fb3_7 = value;
        }
                        
        /// <summary>
        /// File layout for automated lookup<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public ushort Alcon
        {
            get => _rec.Alcon;
            set => _rec.Alcon = value;
        }
                        
        /// <summary>
        /// Book distributed CD<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_0
        {
            get => _rec.Fb4_0;
            set => _rec.Fb4_0 = value;
        }
                        
        /// <summary>
        /// Book company certificate<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_1
        {
            get => _rec.Fb4_1;
            set => _rec.Fb4_1 = value;
        }
                        
        /// <summary>
        /// Book distributed printed manuals<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_2
        {
            get => _rec.Fb4_2;
            set => _rec.Fb4_2 = value;
        }
                        
        /// <summary>
        /// Book conversion kit<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_3
        {
            get => _rec.Fb4_3;
            set => _rec.Fb4_3 = value;
        }
                        
        /// <summary>
        /// Book invoice<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_4
        {
            get => _rec.Fb4_4;
            set => _rec.Fb4_4 = value;
        }
                        
        /// <summary>
        /// Book repair<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_5
        {
            get => _rec.Fb4_5;
            set => _rec.Fb4_5 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_6
        {
            get => _rec.Fb4_6;
            set => _rec.Fb4_6 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb4_7
        {
            get => _rec.Fb4_7;
            set => _rec.Fb4_7 = value;
        }
                        
        /// <summary>
        /// Dont provide generic warranties<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }
                        
        /// <summary>
        /// Dont allow to create new asset with different location<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_2
        {
            get => _rec.Fb5_2;
            set => _rec.Fb5_2 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_3
        {
            get => _rec.Fb5_3;
            set => _rec.Fb5_3 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_4
        {
            get => _rec.Fb5_4;
            set => _rec.Fb5_4 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_5
        {
            get => _rec.Fb5_5;
            set => _rec.Fb5_5 = value;
        }
                        
        /// <summary>
        /// Wallmounting kit<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_6
        {
            get => _rec.Fb5_6;
            set => _rec.Fb5_6 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb5_7
        {
            get => _rec.Fb5_7;
            set => _rec.Fb5_7 = value;
        }
                        
        /// <summary>
        /// Newsletter<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_0
        {
            get => _rec.Fb6_0;
            set => _rec.Fb6_0 = value;
        }
                        
        /// <summary>
        /// Customer Service newsletter<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_1
        {
            get => _rec.Fb6_1;
            set => _rec.Fb6_1 = value;
        }
                        
        /// <summary>
        /// Dcr to complete for hardware<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_2
        {
            get => _rec.Fb6_2;
            set => _rec.Fb6_2 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_3
        {
            get => _rec.Fb6_3;
            set => _rec.Fb6_3 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_4
        {
            get => _rec.Fb6_4;
            set => _rec.Fb6_4 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_5
        {
            get => _rec.Fb6_5;
            set => _rec.Fb6_5 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb6_6
        {
            get => _rec.Fb6_6;
            set => _rec.Fb6_6 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string Gmsvc
        {
            get => _rec.Gmsvc.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Gmsvc );
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_0
        {
            get => _rec.Fb7_0;
            set => _rec.Fb7_0 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_1
        {
            get => _rec.Fb7_1;
            set => _rec.Fb7_1 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_2
        {
            get => _rec.Fb7_2;
            set => _rec.Fb7_2 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_3
        {
            get => _rec.Fb7_3;
            set => _rec.Fb7_3 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_4
        {
            get => _rec.Fb7_4;
            set => _rec.Fb7_4 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_5
        {
            get => _rec.Fb7_5;
            set => _rec.Fb7_5 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_6
        {
            get => _rec.Fb7_6;
            set => _rec.Fb7_6 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb7_7
        {
            get => _rec.Fb7_7;
            set => _rec.Fb7_7 = value;
        }
                        
        /// <summary>
        /// Free postal service<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_0
        {
            get => _rec.Fb8_0;
            set => _rec.Fb8_0 = value;
        }
                        
        /// <summary>
        /// File contains rdbms address fields<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_1
        {
            get => _rec.Fb8_1;
            set => _rec.Fb8_1 = value;
        }
                        
        /// <summary>
        /// Registration for same product<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_2
        {
            get => _rec.Fb8_2;
            set => _rec.Fb8_2 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_3
        {
            get => _rec.Fb8_3;
            set => _rec.Fb8_3 = value;
        }
                        
        /// <summary>
        /// Registration for same licence<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_4
        {
            get => _rec.Fb8_4;
            set => _rec.Fb8_4 = value;
        }
                        
        /// <summary>
        /// Finacial institution<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_5
        {
            get => _rec.Fb8_5;
            set => _rec.Fb8_5 = value;
        }
                        
        /// <summary>
        /// Ignore limit on worksheet<br/>
        /// Validation Type: Options<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Fb8_6
        {
            get => _rec.Fb8_6;
            set => _rec.Fb8_6 = value;
        }
                        
        /// <summary>
        /// Spare2<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Span<byte> Sp2 => _rec.Sp2;
                        
        /// <summary>
        /// Date record created<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: DCUL8I,MD0C9X6I<br/>
        /// Output Format: MD0C9X6I0,DCUL8<br/>
        /// </summary>
        public Date2 Drc
        {
            get => _rec.Drc;
            set => _rec.Drc = value;
        }
                        
        /// <summary>
        /// Date when confirm for new hardsoft<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: DCUL8I,MD0C9X6I<br/>
        /// Output Format: MD0C9X6I0,DCUL8<br/>
        /// </summary>
        public Date2 Nadat
        {
            get => _rec.Nadat;
            set => _rec.Nadat = value;
        }
                        
        /// <summary>
        /// Detail invoice flags<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public byte Dtldm
        {
            get => _rec.Dtldm;
            set => _rec.Dtldm = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public ushort Dcon
        {
            get => _rec.Dcon;
            set => _rec.Dcon = value;
        }
                        
        /// <summary>
        /// Date of foreign payment setup<br/>
        /// Validation Type: Customer Address<br/>
        /// Input Format: DCUL8I,MD0C9X6I<br/>
        /// Output Format: MD0C9X6I0,DCUL8<br/>
        /// </summary>
        public Date2 Fpsd
        {
            get => _rec.Fpsd;
            set => _rec.Fpsd = value;
        }
                                        
    }



    /// <summary>
    /// The model class wrapping the <see cref="TXAC_ALF0"/> record containing asset links tasks for file.
    /// </summary>
    public class TXAC_ALF0Model
    {
        private TXAC_ALF0 _rec; // don't mark as readonly, or else the struct will get implicitly copied when _rec used as a "ref" property.

        /// <summary>
        /// Returns the underlying record. Careful use required - it *must* not be copied as the underlying file record refers to a managed memory space.
        /// </summary>
        internal ref TXAC_ALF0 UnderlyingRecord => ref _rec;

        internal TXAC_ALF0Model(uint rrn, TXAC_ALF0 rec)
        {
            // This assignment stores a copy of the struct passed in, and later writes go to that
            // copy.
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Returns the random record number for this row, which comes from the p_orec database of uorec files.
        /// </summary>
        public uint RandomRecordNumber { get; }


        /// <summary>
        /// Asset ID<br/>
        /// Validation Type: Task Register Assets<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint AssetID
        {
            get => _rec.AssetID;
            set => _rec.AssetID = value;
        }
                        
        /// <summary>
        /// Delivery reference<br/>
        /// Validation Type: Task Register Assets<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string Drf
        {
            get => _rec.Drf.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Drf );
        }
                        
        /// <summary>
        /// Line in delivery document<br/>
        /// Validation Type: Task Register Assets<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint OrderlineID
        {
            get => _rec.OrderlineID;
            set => _rec.OrderlineID = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Task Register Assets<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Sp1 );
        }
                                                                    
    }



    /// <summary>
    /// The model class wrapping the <see cref="TXAC_ALI0"/> record containing links tasks for file.
    /// </summary>
    public class TXAC_ALI0Model
    {
        private TXAC_ALI0 _rec; // don't mark as readonly, or else the struct will get implicitly copied when _rec used as a "ref" property.

        /// <summary>
        /// Returns the underlying record. Careful use required - it *must* not be copied as the underlying file record refers to a managed memory space.
        /// </summary>
        internal ref TXAC_ALI0 UnderlyingRecord => ref _rec;

        internal TXAC_ALI0Model(uint rrn, TXAC_ALI0 rec)
        {
            // This assignment stores a copy of the struct passed in, and later writes go to that
            // copy.
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Returns the random record number for this row, which comes from the p_orec database of uorec files.
        /// </summary>
        public uint RandomRecordNumber { get; }


        /// <summary>
        /// Asset ID<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint AssetID
        {
            get => _rec.AssetID;
            set => _rec.AssetID = value;
        }
                        
        /// <summary>
        /// Type<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public byte Type
        {
            get => _rec.Type;
            // Type is stored as a raw byte, and other code relies on it to decide which member of
            // u is in use; changing it does not clear or convert what u already holds.
            set => _rec.Type = value;
        }
                        
        /// <summary>
        /// Case number ('call'), plus Type&gt;127 becomes incidentreport<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_axiscid_Cid
        {
            // Nothing here checks Type before reading, so this returns whatever bytes u holds and
            // reinterprets them as this group's text when Type selects another group.
            get => _rec.u.axiscid.Cid.ToStringUnpadded();
            // Cid, Licno and Pid under axiscid and every other member of u are read from and
            // written to the same field u, so only the group matching Type holds meaningful data
            // for a given row.
            set => value.ToTextLeftJustified( _rec.u.axiscid.Cid );
        }
                        
        /// <summary>
        /// Licence reference ('licence')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_axiscid_Licno
        {
            get => _rec.u.axiscid.Licno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.axiscid.Licno );
        }
                        
        /// <summary>
        /// Problem ID ('call') plus Type&gt;127 becomes incidentreport<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_axiscid_Pid
        {
            get => _rec.u.axiscid.Pid.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.axiscid.Pid );
        }
                        
        /// <summary>
        /// Licence Reference ('licence') plus Type&gt;127 becomes incident order ref<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_axispid_Licno
        {
            get => _rec.u.axispid.Licno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.axispid.Licno );
        }
                        
        /// <summary>
        /// Problem Instance ID ('problem') plus Type&gt;127 becomes incidentreport<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_axispid_Pid
        {
            get => _rec.u.axispid.Pid.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.axispid.Pid );
        }
                        
        /// <summary>
        /// Call reference ('call') plus Type&gt;127 becomes incidentreport<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_call_Cref
        {
            get => _rec.u.call.Cref.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.call.Cref );
        }
                        
        /// <summary>
        /// Licence/TD ref ('licence')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_dipl_Licno
        {
            get => _rec.u.dipl.Licno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.dipl.Licno );
        }
                        
        /// <summary>
        /// Domain id ('dnsme')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Dnsme_domain_id
        {
            // u also holds plain numeric members next to the named groups, so writing this value
            // overwrites part of u whichever group it was last filled as.
            get => _rec.u.Dnsme_domain_id;
            set => _rec.u.Dnsme_domain_id = value;
        }
                        
        /// <summary>
        /// CHECK ID ('gfi_check,link_check')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_check_id
        {
            get => _rec.u.Gfi_check_id;
            set => _rec.u.Gfi_check_id = value;
        }
                        
        /// <summary>
        /// Hardware ID ('gfi_hardware')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_hardware_id
        {
            get => _rec.u.Gfi_hardware_id;
            set => _rec.u.Gfi_hardware_id = value;
        }
                        
        /// <summary>
        /// Mobile id ('mobilemessage')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_mobile_id
        {
            get => _rec.u.Gfi_mobile_id;
            set => _rec.u.Gfi_mobile_id = value;
        }
                        
        /// <summary>
        /// GFI asset id ('_asset')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_server_asset_id
        {
            get => _rec.u.Gfi_server_asset_id;
            set => _rec.u.Gfi_server_asset_id = value;
        }
                        
        /// <summary>
        /// Server device id ('_device')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_server_device_id
        {
            get => _rec.u.Gfi_server_device_id;
            set => _rec.u.Gfi_server_device_id = value;
        }
                        
        /// <summary>
        /// Software catalogue id ('catsoft')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_software_catalog_id
        {
            get => _rec.u.Gfi_software_catalog_id;
            set => _rec.u.Gfi_software_catalog_id = value;
        }
                        
        /// <summary>
        /// Software ID<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_software_id
        {
            get => _rec.u.Gfi_software_id;
            set => _rec.u.Gfi_software_id = value;
        }
                        
        /// <summary>
        /// Workstation asset id ('_asset')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_wrkstn_asset_id
        {
            get => _rec.u.Gfi_wrkstn_asset_id;
            set => _rec.u.Gfi_wrkstn_asset_id = value;
        }
                        
        /// <summary>
        /// Desktop device id ('_device')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_Gfi_wrkstn_device_id
        {
            get => _rec.u.Gfi_wrkstn_device_id;
            set => _rec.u.Gfi_wrkstn_device_id = value;
        }
                        
        /// <summary>
        /// Licence reference ('licence01')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_fea_Licno
        {
            get => _rec.u.fea.Licno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.fea.Licno );
        }
                        
        /// <summary>
        /// Fea number ('fea')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_fea_Fea_num
        {
            get => _rec.u.fea.Fea_num;
            set => _rec.u.fea.Fea_num = value;
        }
                        
        /// <summary>
        /// Call ID ('hardware05,server05,help05')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_fea_Cid
        {
            get => _rec.u.fea.Cid.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.fea.Cid );
        }
                        
        /// <summary>
        /// Problem ID ('hardware,desktop,server,help')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_fea_Pid
        {
            get => _rec.u.fea.Pid.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.fea.Pid );
        }
                        
        /// <summary>
        /// Cat for SAP integration<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_fea_Spare
        {
            get => _rec.u.fea.Spare.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.fea.Spare );
        }
                        
        /// <summary>
        /// Delivery reference<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_pick_Drf
        {
            get => _rec.u.pick.Drf.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.pick.Drf );
        }
                        
        /// <summary>
        /// Sol_iid ('pick')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_pick_Sol_iid
        {
            get => _rec.u.pick.Sol_iid;
            set => _rec.u.pick.Sol_iid = value;
        }
                        
        /// <summary>
        /// Delivery reference<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_rsrv_Drf
        {
            get => _rec.u.rsrv.Drf.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.rsrv.Drf );
        }
                        
        /// <summary>
        /// Extra info (subscription id?)<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_rsrv_Sol_iid
        {
            get => _rec.u.rsrv.Sol_iid;
            set => _rec.u.rsrv.Sol_iid = value;
        }
                        
        /// <summary>
        /// Serial number ('reservation')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_rsrv_Serialno
        {
            get => _rec.u.rsrv.Serialno.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.rsrv.Serialno );
        }
                        
        /// <summary>
        /// ('scs')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_scs_Component
        {
            get => _rec.u.scs.Component.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.scs.Component );
        }
                        
        /// <summary>
        /// Delivery reference<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_sct_Drf
        {
            get => _rec.u.sct.Drf.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.sct.Drf );
        }
                        
        /// <summary>
        /// Sol_iid ('pick')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_sct_Sol_iid
        {
            get => _rec.u.sct.Sol_iid;
            set => _rec.u.sct.Sol_iid = value;
        }
                        
        /// <summary>
        /// Delivery reference<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_sctr_Drf
        {
            get => _rec.u.sctr.Drf.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.sctr.Drf );
        }
                        
        /// <summary>
        /// Sol_iid ('pick')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_sctr_Sol_iid
        {
            get => _rec.u.sctr.Sol_iid;
            set => _rec.u.sctr.Sol_iid = value;
        }
                        
        /// <summary>
        /// Licence reference ('licence tldtabs')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_vm_site_Licence
        {
            get => _rec.u.vm_site.Licence.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.vm_site.Licence );
        }
                        
        /// <summary>
        /// Cat (SAP integration)<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string U_wrksjb_Drf
        {
            get => _rec.u.wrksjb.Drf.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.u.wrksjb.Drf );
        }
                        
        /// <summary>
        /// Extra info (subscription id?)<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_wrksjb_Sol_iid
        {
            get => _rec.u.wrksjb.Sol_iid;
            set => _rec.u.wrksjb.Sol_iid = value;
        }
                        
        /// <summary>
        /// Asset ID ('warranty')<br/>
        /// Validation Type: TaskRequest Warranty<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public uint U_wrty_Asset_id
        {
            get => _rec.u.wrty.Asset_id;
            set => _rec.u.wrty.Asset_id = value;
        }
                        
        /// <summary>
        /// Warranty start date ('wrstart')<br/>
        /// Validation Type: TaskRequest Warranty<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Date2 U_wrty_Start_date
        {
            get => _rec.u.wrty.Start_date;
            set => _rec.u.wrty.Start_date = value;
        }
                        
        /// <summary>
        /// Warranty end date ('wrend')<br/>
        /// Validation Type: TaskRequest Warranty<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Date2 U_wrty_End_date
        {
            get => _rec.u.wrty.End_date;
            set => _rec.u.wrty.End_date = value;
        }
                        
        /// <summary>
        /// GFI last updated config time ( s time_t )<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Clock Lupa
        {
            get => _rec.Lupa;
            // Clock values are stored as they are passed in; this wrapper does not convert between
            // the seconds and microseconds noted for these fields.
            set => _rec.Lupa = value;
        }
                        
        /// <summary>
        /// GFI last successful update time ( usecs time_tv )<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Clock Lups
        {
            get => _rec.Lups;
            // This is stored as it is passed in with no unit conversion, the same as Lupa.
            set => _rec.Lups = value;
        }
                        
        /// <summary>
        /// GFI last attempted update time ( usecs time_tv )<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Clock Lupw
        {
            get => _rec.Lupw;
            set => _rec.Lupw = value;
        }
                        
        /// <summary>
        /// Warranty expiary ('warranty')<br/>
        /// Validation Type: TaskRequest Warranty<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Date2 Exp
        {
            get => _rec.Exp;
            set => _rec.Exp = value;
        }
                        
        /// <summary>
        /// ('Created')<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public Clock Created
        {
            get => _rec.Created;
            set => _rec.Created = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Task Request<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Sp1 );
        }
                        
    }



    /// <summary>
    /// The model class wrapping the <see cref="TXAC_APG0"/> record containing order text grouping description.
    /// </summary>
    public class TXAC_APG0Model
    {
        private TXAC_APG0 _rec; // don't mark as readonly, or else the struct will get implicitly copied when _rec used as a "ref" property.

        /// <summary>
        /// Returns the underlying record. Careful use required - it *must* not be copied as the underlying file record refers to a managed memory space.
        /// </summary>
        internal ref TXAC_APG0 UnderlyingRecord => ref _rec;

        internal TXAC_APG0Model(uint rrn, TXAC_APG0 rec)
        {
            // This assignment stores a copy of the struct passed in, and later writes go to that
            // copy.
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Returns the random record number for this row, which comes from the p_orec database of uorec files.
        /// </summary>
        public uint RandomRecordNumber { get; }


        /// <summary>
        /// Order template id (Reference from TOTX0)<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: RJUL3,C,I<br/>
        /// Output Format: RJUL3,C,I<br/>
        /// </summary>
        public string Ref
        {
            // Reading strips padding with the same unpadded helper used by the left-justified
            // fields, so a value written through the setter reads back unpadded.
            get => _rec.Ref.ToStringUnpadded();
            // Unlike the other text fields, this one is written right-justified, so a short value
            // is padded on the left side of the field.
            set => value.ToTextRightJustified( _rec.Ref );
        }
                        
        /// <summary>
        /// Group number (Reference from TOTX1)<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public ushort Grp
        {
            get => _rec.Grp;
            set => _rec.Grp = value;
        }
                        
        /// <summary>
        /// Type of deliv header (0=Eip,1=Physical,2=Taxinv,3=custview)<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public byte Type
        {
            get => _rec.Type;
            // This is stored as a raw byte with no check against the range of types it is meant to
            // hold.
            set => _rec.Type = value;
        }
                        
        /// <summary>
        /// Alt delivery header group number (ref toax0)<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public ushort Agrp
        {
            get => _rec.Agrp;
            set => _rec.Agrp = value;
        }
                        
        /// <summary>
        /// Alt delivery header template (ref toax1)<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: LJUCL5,C,I<br/>
        /// Output Format: LJUCL5,C,I<br/>
        /// </summary>
        public string Aref
        {
            get => _rec.Aref.ToStringUnpadded();
            // This is left-justified even though it sits beside the right-justified Ref, so the
            // two fields differ in how a short value is placed.
            set => value.ToTextLeftJustified( _rec.Aref );
        }
                        
        /// <summary>
        /// Auto-add summary value line if not supplied<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Flg1_0
        {
            // The flag is passed straight through to the record field with no check here.
            get => _rec.Flg1_0;
            set => _rec.Flg1_0 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Flg1_1
        {
            get => _rec.Flg1_1;
            set => _rec.Flg1_1 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Flg1_2
        {
            get => _rec.Flg1_2;
            set => _rec.Flg1_2 = value;
        }
                        
        /// <summary>
        /// Not used<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: F,I<br/>
        /// Output Format: F,I<br/>
        /// </summary>
        public bool Flg1_3
        {
            get => _rec.Flg1_3;
            set => _rec.Flg1_3 = value;
        }
                        
        /// <summary>
        /// Fiss operator to allocate site to<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: I<br/>
        /// Output Format: I<br/>
        /// </summary>
        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }
                        
        /// <summary>
        /// spare<br/>
        /// Validation Type: Task Order Group Structures<br/>
        /// Input Format: Not Keyed<br/>
        /// Output Format: NoOutput<br/>
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified( _rec.Sp1 );
        }
                        
    }




}
