using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one outstanding-call status record. Status, Field and Val_id describe the entry, and
    /// the Value_* properties expose its value in several typed forms.
    /// </summary>
    public class TXAC_CWR0Model
    {
        private TXAC_CWR0 _rec;
        /// <summary>
        /// Returns the stored record by reference, so writes through this model and through the
        /// reference act on the same data.
        /// </summary>
        internal ref TXAC_CWR0 UnderlyingRecord => ref _rec;

        // ### Constructors

        internal TXAC_CWR0Model(uint rrn, TXAC_CWR0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        // ### Methods & Properties

        // -- Random Record Number

        public uint RandomRecordNumber { get; }

        // -- Number 9.0 - Outstanding Call Status: Status   (language specific id: 12010)

        /// <summary>
        /// Number 9.0 - Outstanding Call Status: Status   (language specific id: 12010).
        /// </summary>
        public uint Status
        {
            get => _rec.Status;
            set => _rec.Status = value;
        }

        // -- Number 5.0 - Outstanding Call Status: Field   (language specific id: 12003)

        /// <summary>
        /// Number 5.0 - Outstanding Call Status: Field   (language specific id: 12003).
        /// </summary>
        public ushort Field
        {
            get => _rec.Field;
            set => _rec.Field = value;
        }

        // -- Number 9.0 - Outstanding Call Status: Value_id   (language specific id: 12004)

        /// <summary>
        /// Number 9.0 - Outstanding Call Status: Value_id   (language specific id: 12004).
        /// </summary>
        public uint Val_id
        {
            get => _rec.Val_id;
            set => _rec.Val_id = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }

        // -- Outstanding Call Status: Value_call_cat: Number 9.0 - Up to 6 digit Category number   (language specific id: 34105)

        /// <summary>
        /// Outstanding Call Status: Value_call_cat: Number 9.0 - Up to 6 digit Category number   (language specific id: 34105).
        /// </summary>
        public uint Value_call_cat_Cat
        {
            // A category number of up to 6 digits fits in a uint without loss.
            get => _rec.value.call_cat.Cat;
            set => _rec.value.call_cat.Cat = value;
        }

        // -- Outstanding Call Status: Value_call_cat: Number 9.0 - Up to 7 digit Element number   (language specific id: 34104)

        /// <summary>
        /// Outstanding Call Status: Value_call_cat: Number 9.0 - Up to 7 digit Element number   (language specific id: 34104).
        /// </summary>
        public uint Value_call_cat_Elem
        {
            // An element number of up to 7 digits, at most 9,999,999, also fits in a uint.
            get => _rec.value.call_cat.Elem;
            set => _rec.value.call_cat.Elem = value;
        }

        // -- Outstanding Call Status: Value_call_level: Number 3.0    (language specific id: 34369)

        /// <summary>
        /// Outstanding Call Status: Value_call_level: Number 3.0    (language specific id: 34369).
        /// </summary>
        public byte Value_call_level_Level
        {
            get => _rec.value.call_level.Level;
            set => _rec.value.call_level.Level = value;
        }
        // -- Outstanding Call Status: Value_call_prior: Number 3.0    (language specific id: 34267)

        /// <summary>
        /// Outstanding Call Status: Value_call_prior: Number 3.0    (language specific id: 34267).
        /// </summary>
        public byte Value_call_prior_Prior
        {
            get => _rec.value.call_prior.Prior;
            set => _rec.value.call_prior.Prior = value;
        }

        // -- Outstanding Call Status: Value_call_resp: Text -  (language specific id: 34272)

        /// <summary>
        /// Outstanding Call Status: Value_call_resp: Text -  (language specific id: 34272).
        /// </summary>
        public string Value_call_resp_Resp
        {
            // Padding is trimmed on read and the setter writes left-justified into the fixed
            // field, so reading and writing back may differ only in trailing padding.
            get => Text.ToStringUnpadded(_rec.value.call_resp.Resp);
            set => Text.ToTextLeftJustified(value, _rec.value.call_resp.Resp);
        }

        // -- Outstanding Call Status: Value_call_sct: Number 5.0    (language specific id: 34273)

        /// <summary>
        /// Outstanding Call Status: Value_call_sct: Number 5.0    (language specific id: 34273).
        /// </summary>
        public ushort Value_call_sct_Sct
        {
            get => _rec.value.call_sct.Sct;
            set => _rec.value.call_sct.Sct = value;
        }

        // -- Outstanding Call Status: Value_call_stat: Number 3.0    (language specific id: 34283)

        /// <summary>
        /// Outstanding Call Status: Value_call_stat: Number 3.0    (language specific id: 34283).
        /// </summary>
        public byte Value_call_stat_Stat
        {
            get => _rec.value.call_stat.Stat;
            set => _rec.value.call_stat.Stat = value;
        }
        // -- Outstanding Call Status: Value_call_type: Number 3.0    (language specific id: 34296)

        /// <summary>
        /// Outstanding Call Status: Value_call_type: Number 3.0    (language specific id: 34296).
        /// </summary>
        public byte Value_call_type_Type
        {
            get => _rec.value.call_type.Type;
            set => _rec.value.call_type.Type = value;
        }

        // -- Outstanding Call Status: Value_next_wf_stat: Number 9.0 - See Titles file or information on available statuses   (language specific id: 12009)

        /// <summary>
        /// Outstanding Call Status: Value_next_wf_stat: Number 9.0 - See Titles file or information on available statuses   (language specific id: 12009).
        /// </summary>
        public uint Value_next_wf_stat_Status
        {
            // Holds the status to move to next, as a number in the same range as Status.
            get => _rec.value.next_wf_stat.Status;
            set => _rec.value.next_wf_stat.Status = value;
        }

        // -- Spare - 8 characters

        /// <summary>
        /// Spare - 8 characters.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
