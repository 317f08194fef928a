using System;
using System.Runtime.CompilerServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    // TXAC_DEF51 Model
    // DEF5 Account Definition 1 of 5
    public class TXAC_DEF51Model
    {
        /// <summary>
        /// The model keeps its own record in this field, and every property reads from it or writes
        /// into it. Edits reach storage only when something later reads the record back through
        /// UnderlyingRecord.
        /// </summary>
        private TXAC_DEF51 _rec;
        //
        // Get a reference to the underlying record.
        //
        internal ref TXAC_DEF51 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record is assigned as passed in. The record number is kept beside it, separate from
        /// the record's own fields.
        /// </summary>
        internal TXAC_DEF51Model(uint rrn, TXAC_DEF51 rec)
        {
            _rec=rec;

            this.RandomRecordNumber=rrn;
        }
        
        /// <summary>
        /// This is set only by the constructor and has no setter. Changing Key or any other field
        /// does not change this number, so the model still points at the record position it was
        /// loaded from.
        /// </summary>
        public uint RandomRecordNumber{get;}

        // /* The Account Branch and the Account Number. */
        public string Key{get=>_rec.Key.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Key);}
        // /* The account can be the system type or the customer number message. The
        //    account is defined as ';' indicating a who am i message. */
        public Byte Itdp
        {
            // Byte, flag and number properties pass straight through to the record field, with no
            // range check. Any byte value from 0 to 255 is accepted and stored as given.
            get=>_rec.Itdp;
            set=>_rec.Itdp=value;
        }
        // /* The account can be in various suspended stated. */
        public Byte Ssmdp
        {
            get=>_rec.Ssmdp;
            set=>_rec.Ssmdp=value;
        }
        // /* Flags attribute we use one as a variable length string in this case we
        //    use two (both not used for that) as we have flags (not a null string)
        //    at the end of the attribute. Will be split back into the attribute when
        //    retrieved or stored on disk. */
        public Boolean Fb1_0
        {
            // Each Fb group maps single bits of one flags attribute to separate booleans. Setting
            // one flag changes only that flag in the record.
            get=>_rec.Fb1_0;
            set=>_rec.Fb1_0=value;
        }
        public Boolean Fb1_1
        {
            get=>_rec.Fb1_1;
            set=>_rec.Fb1_1=value;
        }
        public Boolean Fb1_2
        {
            get=>_rec.Fb1_2;
            set=>_rec.Fb1_2=value;
        }
        public Boolean Fb1_3
        {
            get=>_rec.Fb1_3;
            set=>_rec.Fb1_3=value;
        }
        public Boolean Fb1_4
        {
            get=>_rec.Fb1_4;
            set=>_rec.Fb1_4=value;
        }
        public Boolean Fb1_5
        {
            get=>_rec.Fb1_5;
            set=>_rec.Fb1_5=value;
        }
        public Boolean Fb1_6
        {
            get=>_rec.Fb1_6;
            set=>_rec.Fb1_6=value;
        }
        public Boolean Fb1_7
        {
            get=>_rec.Fb1_7;
            set=>_rec.Fb1_7=value;
        }
        // /* The preferred Involvement type for this account. */
        public Byte Diopop
        {
            get=>_rec.Diopop;
            set=>_rec.Diopop=value;
        }
        // /* The default document name to use when Producing Documents for this
        //    account. Et the default Ready for Print queue. */
        public string Dxtrack{get=>_rec.Dxtrack.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Dxtrack);}
        /* Flags attribute we use one as a variable length string in this case we
           use two (both not used for that) as we have flags (not a null string)
           at the end of the attribute. Will be split back into the attribute when
           retrieved or stored on disk. */
        public Boolean Fb2_0
        {
            get=>_rec.Fb2_0;
            set=>_rec.Fb2_0=value;
        }
        public Boolean Fb2_1
        {
            get=>_rec.Fb2_1;
            set=>_rec.Fb2_1=value;
        }
        public Boolean Fb2_2
        {
            get=>_rec.Fb2_2;
            set=>_rec.Fb2_2=value;
        }
        public Boolean Fb2_3
        {
            get=>_rec.Fb2_3;
            set=>_rec.Fb2_3=value;
        }
        public Boolean Fb2_4
        {
            get=>_rec.Fb2_4;
            set=>_rec.Fb2_4=value;
        }
        public Boolean Fb2_5
        {
            get=>_rec.Fb2_5;
            set=>_rec.Fb2_5=value;
        }
        public Boolean Fb2_6
        {
            get=>_rec.Fb2_6;
            set=>_rec.Fb2_6=value;
        }
        public Boolean Fb2_7
        {
            get=>_rec.Fb2_7;
            set=>_rec.Fb2_7=value;
        }
        public Byte Def_invdm
        {
            get=>_rec.Def_invdm;
            set=>_rec.Def_invdm=value;
        }
        public UInt32 Forgotten
        {
            get=>_rec.Forgotten;
            // This is a 32 bit unsigned value, so it holds 0 through 4294967295, and nothing here
            // limits it further.
            set=>_rec.Forgotten=value;
        }
        // /* Custom Field Data. */
        public Boolean Customdata_0
        {
            // The custom data flags are plain booleans over the record, in the same way as the Fb
            // groups.
            get=>_rec.Customdata_0;
            set=>_rec.Customdata_0=value;
        }
        public Boolean Customdata_1
        {
            get=>_rec.Customdata_1;
            set=>_rec.Customdata_1=value;
        }
        public Boolean Customdata_2
        {
            get=>_rec.Customdata_2;
            set=>_rec.Customdata_2=value;
        }
        public Boolean Customdata_3
        {
            get=>_rec.Customdata_3;
            set=>_rec.Customdata_3=value;
        }
        public Boolean Customdata_4
        {
            get=>_rec.Customdata_4;
            set=>_rec.Customdata_4=value;
        }
        public Boolean Customdata_5
        {
            get=>_rec.Customdata_5;
            set=>_rec.Customdata_5=value;
        }
        public Byte Scmlf
        {
            get=>_rec.Scmlf;
            set=>_rec.Scmlf=value;
        }
        public Byte Pay_site
        {
            get=>_rec.Pay_site;
            set=>_rec.Pay_site=value;
        }
        public Byte Adc
        {
            get=>_rec.Adc;
            set=>_rec.Adc=value;
        }
        // /* Flags attribute we use one as a variable length string in this case we
        //    use two (both not used for that) as we have flags (not a null string)
        //    at the end of the attribute. Will be split back into the attribute when
        //    retrieved or stored on disk. */
        public Boolean Fb3_0
        {
            get=>_rec.Fb3_0;
            set=>_rec.Fb3_0=value;
        }
        public Boolean Fb3_1
        {
            get=>_rec.Fb3_1;
            set=>_rec.Fb3_1=value;
        }
        public Boolean Fb3_2
        {
            get=>_rec.Fb3_2;
            set=>_rec.Fb3_2=value;
        }
        public Boolean Fb3_3
        {
            get=>_rec.Fb3_3;
            set=>_rec.Fb3_3=value;
        }
        public Boolean Fb3_4
        {
            get=>_rec.Fb3_4;
            set=>_rec.Fb3_4=value;
        }
        public Boolean Fb3_5
        {
            get=>_rec.Fb3_5;
            set=>_rec.Fb3_5=value;
        }
        public Boolean Fb3_6
        {
            get=>_rec.Fb3_6;
            set=>_rec.Fb3_6=value;
        }
        public Boolean Fb3_7
        {
            get=>_rec.Fb3_7;
            set=>_rec.Fb3_7=value;
        }
        public Byte Def_dcs
        {
            get=>_rec.Def_dcs;
            set=>_rec.Def_dcs=value;
        }
        // /* Some text we dont handle it just have to write it out */
        public Span<byte> Def_cus_mmp => _rec.Def_cus_mmp;
        // /* Transfer Item to use when accounts are set in discrepency by marking an
        //    All locations pre-qualified exception . */
        public string Set_disc_item{get=>_rec.Set_disc_item.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Set_disc_item);}

          // /* Contract Establishment flag to indicate if employee record requires contract details. */
        public Boolean Fb4_0
        {
            get=>_rec.Fb4_0;
            set=>_rec.Fb4_0=value;
        }
        public Boolean Fb4_1
        {
            get=>_rec.Fb4_1;
            set=>_rec.Fb4_1=value;
        }
        public Boolean Fb4_2
        {
            get=>_rec.Fb4_2;
            set=>_rec.Fb4_2=value;
        }
        public Boolean Fb4_3
        {
            get=>_rec.Fb4_3;
            set=>_rec.Fb4_3=value;
        }
        public Boolean Fb4_4
        {
            get=>_rec.Fb4_4;
            set=>_rec.Fb4_4=value;
        }
        public Boolean Fb4_5
        {
            get=>_rec.Fb4_5;
            set=>_rec.Fb4_5=value;
        }
        public Boolean Fb4_6
        {
            get=>_rec.Fb4_6;
            set=>_rec.Fb4_6=value;
        }
        public Boolean Fb4_7
        {
            get=>_rec.Fb4_7;
            set=>_rec.Fb4_7=value;
        }
        public Byte Apnlord
        {
            get=>_rec.Apnlord;
            set=>_rec.Apnlord=value;
        }
          // /* TO Addition flags to indicate Start/Finish and Remoe Input not allowed based on field values. */
        public Boolean Fb5_0
        {
            get=>_rec.Fb5_0;
            set=>_rec.Fb5_0=value;
        }
        public Boolean Fb5_1
        {
            get=>_rec.Fb5_1;
            set=>_rec.Fb5_1=value;
        }
        public Boolean Fb5_2
        {
            get=>_rec.Fb5_2;
            set=>_rec.Fb5_2=value;
        }
        public Boolean Fb5_3
        {
            get=>_rec.Fb5_3;
            set=>_rec.Fb5_3=value;
        }
        public Boolean Fb5_4
        {
            get=>_rec.Fb5_4;
            set=>_rec.Fb5_4=value;
        }
        public Boolean Fb5_5
        {
            get=>_rec.Fb5_5;
            set=>_rec.Fb5_5=value;
        }
        public Boolean Fb5_6
        {
            get=>_rec.Fb5_6;
            set=>_rec.Fb5_6=value;
        }    
        public Boolean Fb5_7
        {
            get=>_rec.Fb5_7;
            set=>_rec.Fb5_7=value;
        }
        /// <summary>
        /// Each of these three text fields is padded on write into its own fixed width field.
        /// </summary>
        public string Last_po{get=>_rec.Last_po.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Last_po);}
        public string Last_grn{get=>_rec.Last_grn.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Last_grn);}
        public string Last_grt{get=>_rec.Last_grt.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Last_grt);}
        /// <summary>
        /// This is stored as a plain unsigned number, and no lookup or validation of the account
        /// happens here.
        /// </summary>
        public uint End_user_template_account
        {
            get=>_rec.End_user_template_account;
            set=>_rec.End_user_template_account=value;
        }
        /* Voucher Reminder Flags attribute we use one as a variable length string in this case we use two (both not used for that ) as we
           have flags (not a null string ) at the end of the attribute. Will be split back into the attribute when retrieved or stored on disk. */
        public Boolean Fb6_0
        {
            get=>_rec.Fb6_0;
            set=>_rec.Fb6_0=value;
        }
        public Boolean Fb6_1
        {
            get=>_rec.Fb6_1;
            set=>_rec.Fb6_1=value;
        }
        public Boolean Fb6_2
        {
            get=>_rec.Fb6_2;
            set=>_rec.Fb6_2=value;
        }
        public Boolean Fb6_3
        {
            get=>_rec.Fb6_3;
            set=>_rec.Fb6_3=value;
        }       
        public Boolean Fb6_4
        {
            get=>_rec.Fb6_4;
            set=>_rec.Fb6_4=value;
        }
        public Boolean Fb6_5
        {
            get=>_rec.Fb6_5;
            set=>_rec.Fb6_5=value;
        }
        public Boolean Fb6_6
        {
            get=>_rec.Fb6_6;
            set=>_rec.Fb6_6=value;
        }
        public Boolean Fb6_7
        {
            get=>_rec.Fb6_7;
            set=>_rec.Fb6_7=value;
        }
        public string Def_dtc{get=>_rec.Def_dtc.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Def_dtc);}
        /* Flags attribute we use one as a variable length string in this case we use two (both not used for that ) as we
           have flags (not a null string ) at the end of the attribute. Will be split back into the attribute when retrieved or stored on disk. */
        public Boolean Fb7_0{get=>_rec.Fb7_0;set=>_rec.Fb7_0=value;}
        public Boolean Fb7_1{get=>_rec.Fb7_1;set=>_rec.Fb7_1=value;}
        public Boolean Fb7_2{get=>_rec.Fb7_2;set=>_rec.Fb7_2=value;}
        public Boolean Fb7_3{get=>_rec.Fb7_3;set=>_rec.Fb7_3=value;}
        public Boolean Fb7_4{get=>_rec.Fb7_4;set=>_rec.Fb7_4=value;}
        public Boolean Fb7_5{get=>_rec.Fb7_5;set=>_rec.Fb7_5=value;}
        public Boolean Fb7_6{get=>_rec.Fb7_6;set=>_rec.Fb7_6=value;}  

        /// <summary>
        /// The trailing comment gives this field a width of six characters. A shorter value is
        /// padded out to that width on write and unpadded on read.
        /// </summary>
        public string Ldbr{get=>_rec.Ldbr.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Ldbr);} // 6 chars
        // /* TSM Default Workcode filter - used when dcs at this account branch is set to 1 */
        public Byte Dwc
        {
            // The existing comment says this filter applies when dcs is 1 at this account branch.
            // This property stores the byte only and does not check dcs.
            get=>_rec.Dwc;
            set=>_rec.Dwc=value;
        }
        /* Start of workcode filter tier ranges (up to 10 of them) */
        public Span<Byte> Dwtp => _rec.Dwtp;
        /* End of workcode filter tier ranges (up to 10 of them) */
        public Span<Byte> Dwteminv => _rec.Dwteminv;
        public Span<Byte> Dwtemaxv => _rec.Dwtemaxv;
        public Byte Dwota
        {
            get=>_rec.Dwota;
            set=>_rec.Dwota=value;
        }
        public Byte Pclf
        {
            get=>_rec.Pclf;
            set=>_rec.Pclf=value;
        }
        /// <summary>
        /// This is a 16 bit unsigned value, so it holds 0 through 65535.
        /// </summary>
        public UInt16 Dqvp
        {
            get=>_rec.Dqvp;
            set=>_rec.Dqvp=value;
        }
        /// <summary>
        /// This spare byte is exposed so it can be carried through reads and writes unchanged.
        /// </summary>
        public byte Sp1{get=>_rec.Sp1;set=>_rec.Sp1=value;}

        /// <summary>
        /// This is the last field of the layout, and the comments in the later records warn against
        /// reshaping the end of the structure.
        /// </summary>
        public UInt16 Rtp
        {
            get=>_rec.Rtp;
            set=>_rec.Rtp=value;
        }
    }


    // TXAC_DEF52 Model
    // DEF5 Account Definition 2 of 5 Record Type
    public class TXAC_DEF52Model
    {
        /// <summary>
        /// This record follows the same pattern as TXAC_DEF51Model: the model holds a record, and
        /// the ref accessor exposes it for writing back.
        /// </summary>
        private TXAC_DEF52 _rec;
        //
        // Get a reference to the underlying record.
        //
        internal ref TXAC_DEF52 UnderlyingRecord => ref _rec;

        internal TXAC_DEF52Model(uint rrn, TXAC_DEF52 rec)
        {
            _rec=rec;

            this.RandomRecordNumber=rrn;
        }
        
        /// <summary>
        /// This number is fixed at construction, as in the other models.
        /// </summary>
        public uint RandomRecordNumber{get;}

        // /* The Account Branch and the Account Number. */
        public string Key{get=>_rec.Key.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Key);} 
        /* DSR Source Presetting History for this account. */ // v3.35
        public Byte Dsrc_psa
        {
            get=>_rec.Dsrc_psa;
            set=>_rec.Dsrc_psa=value;
        }
        public Byte Dsrc_nsa
        {
            get=>_rec.Dsrc_nsa;
            set=>_rec.Dsrc_nsa=value;
        }
        public Byte Dsrc_psta
        {
            get=>_rec.Dsrc_psta;
            set=>_rec.Dsrc_psta=value;
        }
        public Byte Dsrc_nsta
        {
            get=>_rec.Dsrc_nsta;
            set=>_rec.Dsrc_nsta=value;
        }
        public Byte Dsrc_tit
        {
            get=>_rec.Dsrc_tit;
            set=>_rec.Dsrc_tit=value;
        }
        public Byte Dsrc_tot
        {
            get=>_rec.Dsrc_tot;
            set=>_rec.Dsrc_tot=value;
        }
        // /* The date the UK account last left the UK. */
        public Date2 Eu_leave_date
        {
            // Date2 is stored and returned as given, and this model does no date checking.
            get=>_rec.Eu_leave_date;
            set=>_rec.Eu_leave_date=value;
        }
        // /* Flags attribute we use one as a variable length string in this case we use two (both not used for that ) as we
        //    have flags (not a null string ) at the end of the attribute. Will be split back into the attribute when retrieved or stored on disk. */
        public Boolean Fb1_0{get=>_rec.Fb1_0;set=>_rec.Fb1_0=value;}
        public Boolean Fb1_1{get=>_rec.Fb1_1;set=>_rec.Fb1_1=value;}
        public Boolean Fb1_2{get=>_rec.Fb1_2;set=>_rec.Fb1_2=value;}
        public Boolean Fb1_3{get=>_rec.Fb1_3;set=>_rec.Fb1_3=value;}
        public Boolean Fb1_4{get=>_rec.Fb1_4;set=>_rec.Fb1_4=value;}
        public Boolean Fb1_5{get=>_rec.Fb1_5;set=>_rec.Fb1_5=value;}
        public Boolean Fb1_6{get=>_rec.Fb1_6;set=>_rec.Fb1_6=value;}  
        public Boolean Fb1_7{get=>_rec.Fb1_7;set=>_rec.Fb1_7=value;}
        public Byte Eb_password_site{get=>_rec.Eb_password_site;set=>_rec.Eb_password_site=value;}

        /* Start Transfer Online modifications */
        public Byte Plso
        {
            get=>_rec.Plso;
            set=>_rec.Plso=value;
        }
        public Byte Ppm
        {
            get=>_rec.Ppm;
            set=>_rec.Ppm=value;
        }
        /* Start LE Modifications, making space in file for Self Service Manager fields. */
        public Byte Slds_sop
        {
            get=>_rec.Slds_sop;
            set=>_rec.Slds_sop=value;
        }

        /// <summary>
        /// This date is passed straight through to the record, with no conversion.
        /// </summary>
        public Date2 Assetsadt{get=>_rec.Assetsadt;set=>_rec.Assetsadt=value;}

        // This is the prefered SSM role for newly created contracts for this
        // account. SSM roles in this account are defaulted to these values.
        public UInt32 Tsm_default_role
        {
            // The comment above says new contracts take their roles from these defaults. This
            // model only stores the values and applies nothing itself.
            get=>_rec.Tsm_default_role;
            set=>_rec.Tsm_default_role=value;
        }
        public Byte Tsm_default_status
        {
            get=>_rec.Tsm_default_status;
            set=>_rec.Tsm_default_status=value;
        }
        public Byte Tsm_default_runits
        {
            get=>_rec.Tsm_default_runits;
            set=>_rec.Tsm_default_runits=value;
        }
        public Byte Tsm_default_rper
        {
            get=>_rec.Tsm_default_rper;
            set=>_rec.Tsm_default_rper=value;
        }
        public string Tsr_working_time_template{get=>_rec.Tsr_working_time_template.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Tsr_working_time_template);}
        public string Tsr_role_time_template{get=>_rec.Tsr_role_time_template.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Tsr_role_time_template);}

        // /* Default mins within which each signing stage is expected to happen */
        public Byte Tsm_def_tsd_pending
        {
            // Each stage value is a single byte, so with minutes as the comment states, each stage
            // allows at most 255 minutes.
            get=>_rec.Tsm_def_tsd_pending;
            set=>_rec.Tsm_def_tsd_pending=value;
        }
        public Byte Tsm_def_tsd_outstanding
        {
            get=>_rec.Tsm_def_tsd_outstanding;
            set=>_rec.Tsm_def_tsd_outstanding=value;
        }
        public Byte Tsm_def_tsd_complete
        {
            get=>_rec.Tsm_def_tsd_complete;
            set=>_rec.Tsm_def_tsd_complete=value;
        }
        public Byte Tsm_def_tsd_closed
        {
            get=>_rec.Tsm_def_tsd_closed;
            set=>_rec.Tsm_def_tsd_closed=value;
        }
        /// <summary>
        /// Group 2 exposes flags 0 through 6 only, and the mapping is the same as for group 1.
        /// </summary>
        public Boolean Fb2_0
        {
            get=>_rec.Fb2_0;
            set=>_rec.Fb2_0=value;
        }
        public Boolean Fb2_1
        {
            get=>_rec.Fb2_1;
            set=>_rec.Fb2_1=value;
        }
        public Boolean Fb2_2
        {
            get=>_rec.Fb2_2;
            set=>_rec.Fb2_2=value;
        }
        public Boolean Fb2_3
        {
            get=>_rec.Fb2_3;
            set=>_rec.Fb2_3=value;
        }
        public Boolean Fb2_4
        {
            get=>_rec.Fb2_4;
            set=>_rec.Fb2_4=value;
        }
        public Boolean Fb2_5
        {
            get=>_rec.Fb2_5;
            set=>_rec.Fb2_5=value;
        }
        public Boolean Fb2_6
        {
            get=>_rec.Fb2_6;
            set=>_rec.Fb2_6=value;
        }
        public Byte Tsm_def_tsd_uploaded
        {
            get=>_rec.Tsm_def_tsd_uploaded;
            set=>_rec.Tsm_def_tsd_uploaded=value;
        }
        public Byte Tsm_def_tsd_recalled
        {
            get=>_rec.Tsm_def_tsd_recalled;
            set=>_rec.Tsm_def_tsd_recalled=value;
        }
        public Byte Tsm_def_tsd_accepted
        {
            get=>_rec.Tsm_def_tsd_accepted;
            set=>_rec.Tsm_def_tsd_accepted=value;
        }
        public Byte Tsm_def_tsd_rejected
        {
            get=>_rec.Tsm_def_tsd_rejected;
            set=>_rec.Tsm_def_tsd_rejected=value;
        }

        /// <summary>
        /// The spare text keeps its fixed width on write, so the trailing layout that the parser
        /// depends on stays in place.
        /// </summary>
        public string Sp1{get=>_rec.Sp1.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp1);}
        // We cant declare a last item count because of the overrides so just keep
        // adding new entries. The parser transform file assumes X spare fields at
        // the end of the main structure so do not alter this without first
        // updating parser. NOTE that R-t-p has to be global for the parser stuff
        // to work. Parser may well fail if you start using overrides well beyond
        // the end of this main type, one can only guess at what the bad compare
        // macros in the global replacement will do. Shame we can't use the key to
        // do the goal posts. The fact that there are no real sub records here
        // makes life just that bit more difficult.
        public UInt16 Rtp
        {
            get=>_rec.Rtp;
            set=>_rec.Rtp=value;
        }
    }


    // TXAC_DEF5 Model
    // DEF5 Account Definition 5 of 5 Record Type
    public class TXAC_DEF5Model
    {
        /// <summary>
        /// This is the fifth definition record. It has only date and clock format bytes between the
        /// key and the trailing spare and Rtp fields.
        /// </summary>
        private TXAC_DEF5 _rec;
        //
        // Get a reference to the underlying record.
        //
        internal ref TXAC_DEF5 UnderlyingRecord => ref _rec;

        internal TXAC_DEF5Model(uint rrn, TXAC_DEF5 rec)
        {
            _rec=rec;

            this.RandomRecordNumber=rrn;
        }
        
        public uint RandomRecordNumber{get;}

        // /* The Account Branch and the Account Number. */
        public string Key {get=>_rec.Key.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Key);} // wasSPZ8_0;
        /// <summary>
        /// The format codes are raw bytes, and this model gives no meaning to their values.
        /// </summary>
        public Byte Date_format
        {
            get=>_rec.Date_format;
            set=>_rec.Date_format=value;
        }
        public Byte Clock_format
        {
            get=>_rec.Clock_format;
            set=>_rec.Clock_format=value;
        }
        public string Sp1{get=>_rec.Sp1.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp1);}
        // We cant declare a last item count because of the overrides so just keep
        // adding new entries. The parser transform file assumes X spare fields at
        // the end of the main structure so do not alter this without first
        // updating parser.
        public UInt16 Rtp
        {
            get=>_rec.Rtp;
            set=>_rec.Rtp=value;
        }
    }

    
    // TXAC_DEL0 Model
    public class TXAC_DEL0Model
    {
        /// <summary>
        /// This model for a header record has no Key property, and its identity comes from
        /// RandomRecordNumber.
        /// </summary>
        private TXAC_DEL0 _rec;
        //
        // Get a reference to the underlying record.
        //
        internal ref TXAC_DEL0 UnderlyingRecord => ref _rec;

        internal TXAC_DEL0Model(uint rrn, TXAC_DEL0 rec)
        {
            _rec=rec;

            this.RandomRecordNumber=rrn;
        }
        
        public uint RandomRecordNumber{get;}

        public string Sp1{get=>_rec.Sp1.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp1);}
        public Byte Dcs
        {
            get=>_rec.Dcs;
            set=>_rec.Dcs=value;
        }
        public string Dar{get=>_rec.Dar.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Dar);}
        // /* Oracle field NAT_COST_CENTRE and AEO trailer field ELEMENT3 are a clone of naa */
        public Span<Byte> Naa => _rec.Naa;
        public Byte Osc
        {
            get=>_rec.Osc;
            set=>_rec.Osc=value;
        }
        public Boolean Flg_0
        {
            get=>_rec.Flg_0;
            set=>_rec.Flg_0=value;
        }
        public Boolean Flg_1
        {
            get=>_rec.Flg_1;
            set=>_rec.Flg_1=value;
        }
        public Boolean Flg_2
        {
            get=>_rec.Flg_2;
            set=>_rec.Flg_2=value;
        }
        public Boolean Flg_3
        {
            get=>_rec.Flg_3;
            set=>_rec.Flg_3=value;
        }
        public Boolean Flg_4
        {
            get=>_rec.Flg_4;
            set=>_rec.Flg_4=value;
        }
        public UInt16 U_Dcon
        {
            // Both of these properties go through the nested member u instead of fields directly
            // on the record. Read and set them knowing they share that member.
            get=>_rec.u.Dcon;
            set=>_rec.u.Dcon=value;
        }
        public UInt16 U_Ocus
        {
            get=>_rec.u.Ocus;
            set=>_rec.u.Ocus=value;
        }
        public Byte Sln
        {
            get=>_rec.Sln;
            set=>_rec.Sln=value;
        }
        // /*
        //  * Update Header so that we can add new accounts to this file without having
        //  * to recompile the system.
        //  *
        //  * THE BELOW FIELDS ARE READ ONLY AND MUST BE MAINTAINED BY GENIUS ONLY,
        //  * Transfer does not, I repeat does not, use them to create and update
        //  * accounts.
        //  *
        //  * The cus is only used when the cus_type is 9 (animal), it is the callup
        //  * units for that type and used in conjunction with the cus_size.
        //  */
        public UInt32 Cus
        {
            // The existing comment marks this field and the ones below it as read only for
            // Transfer. The setter still writes, so keep writes to the path that owns these
            // fields.
            get=>_rec.Cus;
            set=>_rec.Cus=value;
        }
        /* Used for Animal Accounts, it denotes the animals right register number. */
        public UInt32 Faduid
        {
            // Faduid is stored as an unsigned 32 bit value and is not validated here.
            get=>_rec.Faduid;
            set=>_rec.Faduid=value;
        }
        public Byte Dms
        {
            get=>_rec.Dms;
            set=>_rec.Dms=value;
        }
    }


    // TXAC_DEL1 Model
    // account head.. one off each standard account defn
    public class TXAC_DEL1Model
    {
        /// <summary>
        /// This is the account head record, with one per standard account definition, as the type
        /// comment says.
        /// </summary>
        private TXAC_DEL1 _rec;
        //
        // Get a reference to the underlying record.
        //
        internal ref TXAC_DEL1 UnderlyingRecord => ref _rec;

        internal TXAC_DEL1Model(uint rrn, TXAC_DEL1 rec)
        {
            _rec=rec;

            this.RandomRecordNumber=rrn;
        }
        
        public uint RandomRecordNumber{get;}

        /// <summary>
        /// The spare text is rewritten padded on each set, so its fixed width is kept.
        /// </summary>
        public string Sp1{get=>_rec.Sp1.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp1);} // wasDK20;
        public string Ref{get=>_rec.Ref.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Ref);} // dsr reference;
        /// <summary>
        /// This has no setter. Edits go through the returned span directly into the record bytes.
        /// </summary>
        public Span<Byte> Spi => _rec.Spi; // (closest fit to samplebranch) was Avoidbuddiesentitlement
        public Byte Osc
        {
            get=>_rec.Osc;
            set=>_rec.Osc=value;
        }
        // start single bit flags
        public Boolean Flg_0
        {
            get=>_rec.Flg_0;
            set=>_rec.Flg_0=value;
        }
        public Boolean Flg_1
        {
            get=>_rec.Flg_1;
            set=>_rec.Flg_1=value;
        }
        // end single bit flags
        public UInt16 Ocus
        {
            get=>_rec.Ocus;
            set=>_rec.Ocus=value;
        }
        public Byte Sln
        {
            get=>_rec.Sln;
            set=>_rec.Sln=value;
        }
        /// <summary>
        /// This is the account number as an unsigned 32 bit value, kept apart from the text Ref
        /// above.
        /// </summary>
        public UInt32 Acno
        {
            get=>_rec.Acno;
            set=>_rec.Acno=value;
        }
        /// <summary>
        /// The trailing comment says this text is null separated. Reading it through the unpadding
        /// helper may not keep every separated part, so handle multi part content through the raw
        /// record.
        /// </summary>
        public string Sp2{get=>_rec.Sp2.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp2);} // dsm format (closest fit is en nat mapped field) (null separated)
    }


    // TXAC_DEL2 Model
    public class TXAC_DEL2Model
    {
        /// <summary>
        /// This record has the same head layout as TXAC_DEL1Model, except that Pln and a second
        /// spare text field replace Ocus and Sln.
        /// </summary>
        private TXAC_DEL2 _rec;
        //
        // Get a reference to the underlying record.
        //
        internal ref TXAC_DEL2 UnderlyingRecord => ref _rec;

        internal TXAC_DEL2Model(uint rrn, TXAC_DEL2 rec)
        {
            _rec=rec;

            this.RandomRecordNumber=rrn;
        }
        
        public uint RandomRecordNumber{get;}

        // account
        public string Sp1{get=>_rec.Sp1.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp1);} // HYPHEN_FILL:"" (wasOBG2 was branch this outcode) ALIGN:POCB DV_START:POCB
        /// <summary>
        /// The reference is padded into its fixed width on write, so a value wider than the field
        /// cannot be stored whole.
        /// </summary>
        public string Ref{get=>_rec.Ref.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Ref);} // MTAP and DSR reference wasDK1612 ALIGN:POCB DV_START:POCB
        public Span<Byte> Spi => _rec.Spi; // (closest fit to samplebranch) was Avoidbuddiesentitlement
        public Byte Osc
        {
            get=>_rec.Osc;
            set=>_rec.Osc=value;
        }
        // start single bit flags
        public Boolean Flg_0
        {
            get=>_rec.Flg_0;
            set=>_rec.Flg_0=value;
        }
        public Boolean Flg_1
        {
            get=>_rec.Flg_1;
            set=>_rec.Flg_1=value;
        }
        // end single bit flags
        // payact
        public string Sp2{get=>_rec.Sp2.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp2);}
        public Byte Pln
        {
            get=>_rec.Pln;
            set=>_rec.Pln=value;
        }
        public UInt32 Acno
        {
            get=>_rec.Acno;
            set=>_rec.Acno=value;
        }
        /// <summary>
        /// As with Sp2 in the head record, the trailing comment marks this as null separated text,
        /// and the unpadding read applies to it as well.
        /// </summary>
        public string Sp3{get=>_rec.Sp3.ToStringUnpadded();set=>value.ToTextLeftJustified(_rec.Sp3);} // dsm part (closest fit is en nat mapped field) (null separated)
    }
}
