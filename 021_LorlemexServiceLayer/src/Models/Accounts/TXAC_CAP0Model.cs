/*
 * Wraps one TXAC_CAP0 record in _rec. Des and Sp1 are converted with Text.ToStringUnpadded and
 * Text.ToTextLeftJustified, and the flag, uint and byte members are copied straight through.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CAP0Model
    {
        private Entities.Accounts.TXAC_CAP0 _rec;
		/// <summary>
		/// Ref to _rec, so internal code sees setter changes in the same record.
		/// </summary>
		internal ref Entities.Accounts.TXAC_CAP0 UnderlyingRecord => ref _rec;


        /// <summary>
        /// The record number is kept outside the record and is read-only after construction.
        /// </summary>
        internal TXAC_CAP0Model(uint rrn,Entities.Accounts.TXAC_CAP0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        public uint RandomRecordNumber { get; }
        
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value,_rec.Des); }
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public uint Dtd { get => _rec.Dtd; set => _rec.Dtd = value; }
        public uint Dnr { get => _rec.Dnr; set => _rec.Dnr = value; }
        public byte Dsp { get => _rec.Dsp; set => _rec.Dsp = value; }
        /// <summary>
        /// Pet_low, Pet_medium and Pet_high are three independent byte members; nothing here orders
        /// them or checks them against one another.
        /// </summary>
        public byte Pet_low { get => _rec.Pet_low; set => _rec.Pet_low = value; }
        public byte Pet_medium { get => _rec.Pet_medium; set => _rec.Pet_medium = value; }
        public byte Pet_high { get => _rec.Pet_high; set => _rec.Pet_high = value; }
        public byte Def_tsd { get => _rec.Def_tsd; set => _rec.Def_tsd = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
    }
}
