/*
 * Wraps one stored record and maps each property to a field of the private record. Res, Des and
 * Sp1 are converted between strings and stored text, while the byte, uint and Clock values pass
 * through. Fields nested below _rec.u are flattened into prefixed names: U_progress_Epc reads
 * _rec.u.progress.Epc, and U_task_Schedule_id reads _rec.u.task.Schedule_id. UnderlyingRecord lets
 * internal code work on the record directly, and the record number is fixed at construction.
 */
using System;
using System.Buffers;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;
namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_TSL0Model
    {
        private TXAC_TSL0 _rec;
        internal ref TXAC_TSL0 UnderlyingRecord{ get{ return ref _rec;}}
	
        /// <summary>
        /// Keeps the record and number exactly as given. No field is checked or defaulted here.
        /// </summary>
        internal TXAC_TSL0Model(uint rrn, TXAC_TSL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;	
        }
	    
        public uint RandomRecordNumber { get; }

        public byte Type
        {
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        public byte Rtyp
        {
            get { return _rec.Rtyp; }
            set { _rec.Rtyp = value; }
        }
        public string Res
        {
            get { return _rec.Res.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Res); }
        }
        public uint Rinst
        {
            get { return _rec.Rinst; }
            set { _rec.Rinst = value; }
        }
        public uint Tskid
        {
            get { return _rec.Tskid; }
            set { _rec.Tskid = value; }
        }
        public Clock Start
        {
            get { return _rec.Start; }
            set { _rec.Start = value; }
        }
        public uint Dur
        {
            get { return _rec.Dur; }
            set { _rec.Dur = value; }
        }
        public byte Runits
        {
            get { return _rec.Runits; }
            set { _rec.Runits = value; }
        }
        public uint Rper
        {
            get { return _rec.Rper; }
            set { _rec.Rper = value; }
        }
        public uint Role_id
        {
            get { return _rec.Role_id; }
            set { _rec.Role_id = value; }
        }
        public byte Atyp
        {
            get { return _rec.Atyp; }
            set { _rec.Atyp = value; }
        }
        public byte Wtyp
        {
            get { return _rec.Wtyp; }
            set { _rec.Wtyp = value; }
        }
        public string Des
        {
            get { return _rec.Des.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Des); }
        }
        /// <summary>
        /// The U_progress_ and U_task_ pairs both go through the same member, _rec.u. Each accessor
        /// reads or writes only its own nested path, and this class does not choose between the two
        /// groups.
        /// </summary>
        public byte U_progress_Epc
        {
            get { return _rec.u.progress.Epc; }
            set { _rec.u.progress.Epc = value; }
        }
        public uint U_progress_Etc
        {
            get { return _rec.u.progress.Etc; }
            set { _rec.u.progress.Etc = value; }
        }
        public byte U_task_Res
        {
            get { return _rec.u.task.Res; }
            set { _rec.u.task.Res = value; }
        }
        public uint U_task_Schedule_id
        {
            get { return _rec.u.task.Schedule_id; }
            set { _rec.u.task.Schedule_id = value; }
        }
        /// <summary>
        /// Amended and Created pass through as Clock values. Assigning either replaces the stored
        /// value as a whole, and no other setter here updates them.
        /// </summary>
        public Clock Amended
        {
            get { return _rec.Amended; }
            set { _rec.Amended = value; }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
        public Clock Created
        {
            get { return _rec.Created; }
            set { _rec.Created = value; }
        }
    }
}
