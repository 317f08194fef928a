/*
 * Presents one stored record as properties, each reading or writing one field of the private
 * record. Text fields such as Des, Preassigned_resource, Created_by, Completed_by, Ref, Sp1 and
 * Sp2 go through ToStringUnpadded and ToTextLeftJustified. Pred is exposed as a span of uint, and
 * the Clock, bool, byte and uint fields pass through unchanged. Two fields nested under
 * _rec.u.asset_count appear as U_asset_count_Expected and U_asset_count_Counted. The record number
 * is fixed at construction.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TSM0Model
    {
        private TXAC_TSM0 _rec;
        /// <summary>
        /// Returns a reference, not a value. Internal code that assigns through it replaces the
        /// record this instance reads from, and every getter reflects the change at once.
        /// </summary>
        internal ref TXAC_TSM0 UnderlyingRecord{ get{ return ref _rec;}}
	
        internal TXAC_TSM0Model(uint rrn, TXAC_TSM0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        /// <summary>
        /// Stored apart from the record, so it stays the same when the record is replaced through
        /// UnderlyingRecord.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public uint Edur
        {
            get { return _rec.Edur; }
            set { _rec.Edur = value; }
        }
        public string Des
        {
            get { return _rec.Des.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Des); }
        }
        public Clock Dline
        {
            get { return _rec.Dline; }
            set { _rec.Dline = value; }
        }
        public Clock Schstart
        {
            get { return _rec.Schstart; }
            set { _rec.Schstart = value; }
        }
        public Clock Schend
        {
            get { return _rec.Schend; }
            set { _rec.Schend = value; }
        }
        public uint Wdone
        {
            get { return _rec.Wdone; }
            set { _rec.Wdone = value; }
        }
        /// <summary>
        /// Pred has no setter, so elements are changed by writing through the returned span. The
        /// span's length follows the record field.
        /// </summary>
        public Span<uint> Pred { get { return _rec.Pred;} }
        public uint Call
        {
            get { return _rec.Call; }
            set { _rec.Call = value; }
        }
        public byte Tskloc
        {
            get { return _rec.Tskloc; }
            set { _rec.Tskloc = value; }
        }
        public uint Parent_task
        {
            get { return _rec.Parent_task; }
            set { _rec.Parent_task = value; }
        }
        public byte Res
        {
            get { return _rec.Res; }
            set { _rec.Res = value; }
        }
        public byte Tsd
        {
            get { return _rec.Tsd; }
            set { _rec.Tsd = value; }
        }
        public uint Asset_id
        {
            get { return _rec.Asset_id; }
            set { _rec.Asset_id = value; }
        }
        public Clock Etime
        {
            get { return _rec.Etime; }
            set { _rec.Etime = value; }
        }
        public uint Maxsplit
        {
            get { return _rec.Maxsplit; }
            set { _rec.Maxsplit = value; }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
        /// <summary>
        /// Fb1_0 through Fb1_4 each map to the record member of the same name. This class applies
        /// no check between them.
        /// </summary>
        public bool Fb1_0
        {
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
        }
        public bool Fb1_1
        {
            get { return _rec.Fb1_1; }
            set { _rec.Fb1_1 = value; }
        }
        public bool Fb1_2
        {
            get { return _rec.Fb1_2; }
            set { _rec.Fb1_2 = value; }
        }
        public bool Fb1_3
        {
            get { return _rec.Fb1_3; }
            set { _rec.Fb1_3 = value; }
        }
        public bool Fb1_4
        {
            get { return _rec.Fb1_4; }
            set { _rec.Fb1_4 = value; }
        }
        /// <summary>
        /// Passed through as a plain byte. It is not limited to 0 through 100 or tied to Wdone or
        /// Etc, so a value such as 150 is stored as given.
        /// </summary>
        public byte Percent_complete
        {
            get { return _rec.Percent_complete; }
            set { _rec.Percent_complete = value; }
        }
        public uint Iedur
        {
            get { return _rec.Iedur; }
            set { _rec.Iedur = value; }
        }
        public string Preassigned_resource
        {
            get { return _rec.Preassigned_resource.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Preassigned_resource); }
        }
        public uint Etc
        {
            get { return _rec.Etc; }
            set { _rec.Etc = value; }
        }
        public uint Ccp
        {
            get { return _rec.Ccp; }
            set { _rec.Ccp = value; }
        }
        public byte Schedstatus
        {
            get { return _rec.Schedstatus; }
            set { _rec.Schedstatus = value; }
        }
        public uint Minslot
        {
            get { return _rec.Minslot; }
            set { _rec.Minslot = value; }
        }
        /// <summary>
        /// Created and Completed are set separately from Created_by and Completed_by. Writing one
        /// of a pair does not fill in the other.
        /// </summary>
        public Clock Created
        {
            get { return _rec.Created; }
            set { _rec.Created = value; }
        }
        public string Created_by
        {
            get { return _rec.Created_by.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Created_by); }
        }
        public Clock Completed
        {
            get { return _rec.Completed; }
            set { _rec.Completed = value; }
        }
        public string Completed_by
        {
            get { return _rec.Completed_by.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Completed_by); }
        }
        public uint Role
        {
            get { return _rec.Role; }
            set { _rec.Role = value; }
        }
        public Clock Target
        {
            get { return _rec.Target; }
            set { _rec.Target = value; }
        }
        public byte Type
        {
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        public byte Priority
        {
            get { return _rec.Priority; }
            set { _rec.Priority = value; }
        }
        public byte Ref_type
        {
            get { return _rec.Ref_type; }
            set { _rec.Ref_type = value; }
        }
        /// <summary>
        /// Ref is text, while Ref_type and Ref_iid beside it are numbers passed through. The three
        /// are written separately with no check that they agree.
        /// </summary>
        public string Ref
        {
            get { return _rec.Ref.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ref); }
        }
        public uint Ref_iid
        {
            get { return _rec.Ref_iid; }
            set { _rec.Ref_iid = value; }
        }
        /// <summary>
        /// These two properties go two levels down, to _rec.u.asset_count. Both are ushort, so
        /// values run from 0 to 65535, and nothing here compares Counted with Expected.
        /// </summary>
        public ushort U_asset_count_Expected
        {
            get { return _rec.u.asset_count.Expected; }
            set { _rec.u.asset_count.Expected = value; }
        }
        public ushort U_asset_count_Counted
        {
            get { return _rec.u.asset_count.Counted; }
            set { _rec.u.asset_count.Counted = value; }
        }
        public string Sp2
        {
            get { return _rec.Sp2.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp2); }
        }
    }
}
