/*
 * Wraps one TXAC_AUD0 record, keeping it in _rec and mapping each member to a property. Every text
 * member is read with Text.ToStringUnpadded and written with Text.ToTextLeftJustified, while the
 * numeric and Clock members are copied straight through.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_AUD0Model
    {
        private Entities.Accounts.TXAC_AUD0 _rec;
		/// <summary>
		/// Reference to _rec itself, so internal code works on the same record the setters change.
		/// </summary>
		internal ref Entities.Accounts.TXAC_AUD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; RandomRecordNumber is stored separately from the record and is
        /// read-only afterwards.
        /// </summary>
        internal TXAC_AUD0Model(uint rrn,Entities.Accounts.TXAC_AUD0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        public uint RandomRecordNumber { get; }
        
        public string Otype { get => Text.ToStringUnpadded(_rec.Otype); set => Text.ToTextLeftJustified(value,_rec.Otype); }
        public string Oref { get => Text.ToStringUnpadded(_rec.Oref); set => Text.ToTextLeftJustified(value,_rec.Oref); }
        public uint Etype { get => _rec.Etype; set => _rec.Etype = value; }
        public string Edes { get => Text.ToStringUnpadded(_rec.Edes); set => Text.ToTextLeftJustified(value,_rec.Edes); }
        public Clock Clck { get => _rec.Clck; set => _rec.Clck = value; }
        public string Opid { get => Text.ToStringUnpadded(_rec.Opid); set => Text.ToTextLeftJustified(value,_rec.Opid); }
        public string Fdes { get => Text.ToStringUnpadded(_rec.Fdes); set => Text.ToTextLeftJustified(value,_rec.Fdes); }
        public string Dtype { get => Text.ToStringUnpadded(_rec.Dtype); set => Text.ToTextLeftJustified(value,_rec.Dtype); }
        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public ushort Userno { get => _rec.Userno; set => _rec.Userno = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
    }
}
