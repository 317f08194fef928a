#region Auto-generated file: %FileName%
//
// You may freely edit this file, but make sure not to change the class name
//
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// TXAC_EVT0Model holds one TXAC_EVT0 record and its record number, and shows the record's
    /// fields as properties. Besides the top-level fields, it flattens the record's nested member
    /// u: each U_&lt;group&gt;_&lt;field&gt; property reaches _rec.u.&lt;group&gt;.&lt;field&gt;
    /// directly. Strings go through the Text helpers; all other values pass straight through.
    /// </summary>
    public class TXAC_EVT0Model
    {
        /// <summary>
        /// The one record behind every property here, including all the U_ properties that reach
        /// into its u member.
        /// </summary>
        private TXAC_EVT0 _rec;

        /// <summary>
        /// A reference to the field itself, so code in this assembly can change or replace the
        /// whole record, u included, and every property then shows the new data; RandomRecordNumber
        /// does not follow.
        /// </summary>
        internal ref TXAC_EVT0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly creates these models; neither argument is checked.
        /// </summary>
        internal TXAC_EVT0Model(uint rrn, TXAC_EVT0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
    
        /// <summary>
        /// Fixed at construction; nothing in the class changes it.
        /// </summary>
        public uint RandomRecordNumber { get; }
    
        /// <summary>
        /// Reads the top-level Cref field; U_lncall_Cref further down reads a different field
        /// inside u.lncall, so the two can hold different text.
        /// </summary>
        public string Cref
        {
            get => Text.ToStringUnpadded(_rec.Cref);
            set => Text.ToTextLeftJustified(value, _rec.Cref);
        }
        /// <summary>
        /// The top-level Dat and Tim are separate from U_defer_Dat and U_defer_Tim, which live
        /// inside u.defer.
        /// </summary>
        public Date2 Dat
        {
            get => _rec.Dat;
            set => _rec.Dat = value;
        }
        /// <summary>
        /// Time values pass straight through with no conversion.
        /// </summary>
        public Time Tim
        {
            get => _rec.Tim;
            set => _rec.Tim = value;
        }
        /// <summary>
        /// Goes through Text.ToStringUnpadded on read; on write, Text.ToTextLeftJustified gets the
        /// value and the field and does the write itself.
        /// </summary>
        public string Oper
        {
            get => Text.ToStringUnpadded(_rec.Oper);
            set => Text.ToTextLeftJustified(value, _rec.Oper);
        }
        /// <summary>
        /// A raw byte, accepted as any value from 0 to 255. Nothing in this class reads it before
        /// using the U_ properties.
        /// </summary>
        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }
        /// <summary>
        /// Fb1_0, Fb1_1 and Fb1_2 are three separate bool members, each set on its own.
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
        /// <summary>
        /// From here on, the properties reach two levels into _rec.u. The model offers no property
        /// for u or for a whole group, so a group is filled one field at a time, and any U_
        /// property can be read or written at any moment.
        /// </summary>
        public uint U_assremote_Assetid
        {
            get => _rec.u.assremote.Assetid;
            set => _rec.u.assremote.Assetid = value;
        }
        /// <summary>
        /// A uint with no check on its range; U_info_Dur, U_newresp_Dur and the two phone durations
        /// are different fields of the same type.
        /// </summary>
        public uint U_assremote_Duration
        {
            get => _rec.u.assremote.Duration;
            set => _rec.u.assremote.Duration = value;
        }
        public byte U_assremote_Method
        {
            get => _rec.u.assremote.Method;
            set => _rec.u.assremote.Method = value;
        }
        /// <summary>
        /// The attachment group shows only one field, a single byte.
        /// </summary>
        public byte U_attachment_Attoperation
        {
            get => _rec.u.attachment.Attoperation;
            set => _rec.u.attachment.Attoperation = value;
        }
        /// <summary>
        /// Ocallprivacy and Ncallprivacy are two separate bytes of u.callprivacy; setting one never
        /// changes the other. The escal, impact, newprio, newstat, slacalc and urgency pairs below
        /// work the same way.
        /// </summary>
        public byte U_callprivacy_Ocallprivacy
        {
            get => _rec.u.callprivacy.Ocallprivacy;
            set => _rec.u.callprivacy.Ocallprivacy = value;
        }
        public byte U_callprivacy_Ncallprivacy
        {
            get => _rec.u.callprivacy.Ncallprivacy;
            set => _rec.u.callprivacy.Ncallprivacy = value;
        }
        /// <summary>
        /// This Linkop is in u.component; U_lncall_Linkop is a different field in u.lncall, even
        /// though both have the same name.
        /// </summary>
        public byte U_component_Linkop
        {
            get => _rec.u.component.Linkop;
            set => _rec.u.component.Linkop = value;
        }
        public uint U_component_Assetid
        {
            get => _rec.u.component.Assetid;
            set => _rec.u.component.Assetid = value;
        }
        /// <summary>
        /// Date2 and Time pass straight through here, as they do for the top-level Dat and Tim.
        /// </summary>
        public Date2 U_defer_Dat
        {
            get => _rec.u.defer.Dat;
            set => _rec.u.defer.Dat = value;
        }
        public Time U_defer_Tim
        {
            get => _rec.u.defer.Tim;
            set => _rec.u.defer.Tim = value;
        }
        public byte U_escal_Olev
        {
            get => _rec.u.escal.Olev;
            set => _rec.u.escal.Olev = value;
        }
        public byte U_escal_Nlev
        {
            get => _rec.u.escal.Nlev;
            set => _rec.u.escal.Nlev = value;
        }
        public byte U_impact_Oimpact
        {
            get => _rec.u.impact.Oimpact;
            set => _rec.u.impact.Oimpact = value;
        }
        public byte U_impact_Nimpact
        {
            get => _rec.u.impact.Nimpact;
            set => _rec.u.impact.Nimpact = value;
        }
        public byte U_info_Ometh
        {
            get => _rec.u.info.Ometh;
            set => _rec.u.info.Ometh = value;
        }
        /// <summary>
        /// The Dur field inside u.info; it is not the Dur inside u.newresp.
        /// </summary>
        public uint U_info_Dur
        {
            get => _rec.u.info.Dur;
            set => _rec.u.info.Dur = value;
        }
        public byte U_lncall_Typ
        {
            get => _rec.u.lncall.Typ;
            set => _rec.u.lncall.Typ = value;
        }
        /// <summary>
        /// Reads u.lncall.Sp1, not the top-level Sp1 further down; both go through the same Text
        /// helper calls.
        /// </summary>
        public string U_lncall_Sp1
        {
            get => Text.ToStringUnpadded(_rec.u.lncall.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.u.lncall.Sp1);
        }
        public byte U_lncall_Linkop
        {
            get => _rec.u.lncall.Linkop;
            set => _rec.u.lncall.Linkop = value;
        }
        public string U_lncall_Cref
        {
            get => Text.ToStringUnpadded(_rec.u.lncall.Cref);
            set => Text.ToTextLeftJustified(value, _rec.u.lncall.Cref);
        }
        public uint U_newasset_Oass
        {
            get => _rec.u.newasset.Oass;
            set => _rec.u.newasset.Oass = value;
        }
        public uint U_newasset_Nass
        {
            get => _rec.u.newasset.Nass;
            set => _rec.u.newasset.Nass = value;
        }
        /// <summary>
        /// Oassu and Nassu are ushort, so values run from 0 to 65535. Cusref and Ocusref below are
        /// text fields in the same group.
        /// </summary>
        public ushort U_newassuser_Oassu
        {
            get => _rec.u.newassuser.Oassu;
            set => _rec.u.newassuser.Oassu = value;
        }
        public ushort U_newassuser_Nassu
        {
            get => _rec.u.newassuser.Nassu;
            set => _rec.u.newassuser.Nassu = value;
        }
        public string U_newassuser_Cusref
        {
            get => Text.ToStringUnpadded(_rec.u.newassuser.Cusref);
            set => Text.ToTextLeftJustified(value, _rec.u.newassuser.Cusref);
        }
        public string U_newassuser_Ocusref
        {
            get => Text.ToStringUnpadded(_rec.u.newassuser.Ocusref);
            set => Text.ToTextLeftJustified(value, _rec.u.newassuser.Ocusref);
        }
        public byte U_newclass_Cat
        {
            get => _rec.u.newclass.Cat;
            set => _rec.u.newclass.Cat = value;
        }
        public byte U_newclass_Oelem
        {
            get => _rec.u.newclass.Oelem;
            set => _rec.u.newclass.Oelem = value;
        }
        public byte U_newclass_Nelem
        {
            get => _rec.u.newclass.Nelem;
            set => _rec.u.newclass.Nelem = value;
        }
        /// <summary>
        /// This field is named Cus_ref inside u.newcont; u.newassuser names its field Cusref. The
        /// two are separate fields in different groups.
        /// </summary>
        public string U_newcont_Cus_ref
        {
            get => Text.ToStringUnpadded(_rec.u.newcont.Cus_ref);
            set => Text.ToTextLeftJustified(value, _rec.u.newcont.Cus_ref);
        }
        /// <summary>
        /// Ocont and Ncont are plain uint values; the newasset pair above has the same shape.
        /// </summary>
        public uint U_newcont_Ocont
        {
            get => _rec.u.newcont.Ocont;
            set => _rec.u.newcont.Ocont = value;
        }
        public uint U_newcont_Ncont
        {
            get => _rec.u.newcont.Ncont;
            set => _rec.u.newcont.Ncont = value;
        }
        public byte U_newctyp_Octyp
        {
            get => _rec.u.newctyp.Octyp;
            set => _rec.u.newctyp.Octyp = value;
        }
        public byte U_newctyp_Nctyp
        {
            get => _rec.u.newctyp.Nctyp;
            set => _rec.u.newctyp.Nctyp = value;
        }
        public byte U_newprio_Oprio
        {
            get => _rec.u.newprio.Oprio;
            set => _rec.u.newprio.Oprio = value;
        }
        public byte U_newprio_Nprio
        {
            get => _rec.u.newprio.Nprio;
            set => _rec.u.newprio.Nprio = value;
        }
        /// <summary>
        /// Oresp and Nresp are text fields, and Dur in the same group is a uint.
        /// </summary>
        public string U_newresp_Oresp
        {
            get => Text.ToStringUnpadded(_rec.u.newresp.Oresp);
            set => Text.ToTextLeftJustified(value, _rec.u.newresp.Oresp);
        }
        public string U_newresp_Nresp
        {
            get => Text.ToStringUnpadded(_rec.u.newresp.Nresp);
            set => Text.ToTextLeftJustified(value, _rec.u.newresp.Nresp);
        }
        public uint U_newresp_Dur
        {
            get => _rec.u.newresp.Dur;
            set => _rec.u.newresp.Dur = value;
        }
        /// <summary>
        /// The newsct pair and the tubs pair further down are ushort, unlike most other pairs here,
        /// which are byte or uint.
        /// </summary>
        public ushort U_newsct_Osct
        {
            get => _rec.u.newsct.Osct;
            set => _rec.u.newsct.Osct = value;
        }
        public ushort U_newsct_Nsct
        {
            get => _rec.u.newsct.Nsct;
            set => _rec.u.newsct.Nsct = value;
        }
        public byte U_newstat_Ostat
        {
            get => _rec.u.newstat.Ostat;
            set => _rec.u.newstat.Ostat = value;
        }
        public byte U_newstat_Nstat
        {
            get => _rec.u.newstat.Nstat;
            set => _rec.u.newstat.Nstat = value;
        }
        public string U_newsvc_Osvc
        {
            get => Text.ToStringUnpadded(_rec.u.newsvc.Osvc);
            set => Text.ToTextLeftJustified(value, _rec.u.newsvc.Osvc);
        }
        public string U_newsvc_Nsvc
        {
            get => Text.ToStringUnpadded(_rec.u.newsvc.Nsvc);
            set => Text.ToTextLeftJustified(value, _rec.u.newsvc.Nsvc);
        }
        /// <summary>
        /// Telno is text, and Note_dur and Call_dur beside it are separate uint fields of u.phone.
        /// </summary>
        public string U_phone_Telno
        {
            get => Text.ToStringUnpadded(_rec.u.phone.Telno);
            set => Text.ToTextLeftJustified(value, _rec.u.phone.Telno);
        }
        public uint U_phone_Note_dur
        {
            get => _rec.u.phone.Note_dur;
            set => _rec.u.phone.Note_dur = value;
        }
        public uint U_phone_Call_dur
        {
            get => _rec.u.phone.Call_dur;
            set => _rec.u.phone.Call_dur = value;
        }
        /// <summary>
        /// User is text and Typ a raw byte, both inside u.shrt.
        /// </summary>
        public string U_shrt_User
        {
            get => Text.ToStringUnpadded(_rec.u.shrt.User);
            set => Text.ToTextLeftJustified(value, _rec.u.shrt.User);
        }
        public byte U_shrt_Typ
        {
            get => _rec.u.shrt.Typ;
            set => _rec.u.shrt.Typ = value;
        }
        public byte U_slacalc_Osla
        {
            get => _rec.u.slacalc.Osla;
            set => _rec.u.slacalc.Osla = value;
        }
        public byte U_slacalc_Nsla
        {
            get => _rec.u.slacalc.Nsla;
            set => _rec.u.slacalc.Nsla = value;
        }
        /// <summary>
        /// Task_id and Timeslot_id are separate uint fields; nothing here links one to the other.
        /// </summary>
        public uint U_taskprogress_Task_id
        {
            get => _rec.u.taskprogress.Task_id;
            set => _rec.u.taskprogress.Task_id = value;
        }
        public uint U_taskprogress_Timeslot_id
        {
            get => _rec.u.taskprogress.Timeslot_id;
            set => _rec.u.taskprogress.Timeslot_id = value;
        }
        public ushort U_tubs_Old_quote
        {
            get => _rec.u.tubs.Old_quote;
            set => _rec.u.tubs.Old_quote = value;
        }
        public ushort U_tubs_New_quote
        {
            get => _rec.u.tubs.New_quote;
            set => _rec.u.tubs.New_quote = value;
        }
        public byte U_urgency_Ourgency
        {
            get => _rec.u.urgency.Ourgency;
            set => _rec.u.urgency.Ourgency = value;
        }
        public byte U_urgency_Nurgency
        {
            get => _rec.u.urgency.Nurgency;
            set => _rec.u.urgency.Nurgency = value;
        }
        /// <summary>
        /// The workflow and wstat pairs are uint, so they take the full unsigned 32-bit range with
        /// no check.
        /// </summary>
        public uint U_workflow_Oworkflow
        {
            get => _rec.u.workflow.Oworkflow;
            set => _rec.u.workflow.Oworkflow = value;
        }
        public uint U_workflow_Nworkflow
        {
            get => _rec.u.workflow.Nworkflow;
            set => _rec.u.workflow.Nworkflow = value;
        }
        public uint U_wstat_Owstat
        {
            get => _rec.u.wstat.Owstat;
            set => _rec.u.wstat.Owstat = value;
        }
        public uint U_wstat_Nwstat
        {
            get => _rec.u.wstat.Nwstat;
            set => _rec.u.wstat.Nwstat = value;
        }

        /// <summary>
        /// The top-level Sp1, not the one inside u.lncall.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        /// <summary>
        /// A uint stored exactly as set.
        /// </summary>
        public uint Uid
        {
            get => _rec.Uid;
            set => _rec.Uid = value;
        }
    }
}
#endregion
