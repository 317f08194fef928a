/*
 * Wraps one TXAC_CAT0 record in _rec. It exposes twenty-two byte members, Ame through Vme, that
 * are copied straight through, plus the text member Sp1, which is read with Text.ToStringUnpadded
 * and written with Text.ToTextLeftJustified.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CAT0Model
    {
        private Entities.Accounts.TXAC_CAT0 _rec;
		/// <summary>
		/// Ref return of _rec, so internal code sees, and can replace, the record the properties
		/// change.
		/// </summary>
		internal ref Entities.Accounts.TXAC_CAT0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; the record number is held beside the record and never changes
        /// afterwards.
        /// </summary>
        internal TXAC_CAT0Model(uint rrn,Entities.Accounts.TXAC_CAT0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        public uint RandomRecordNumber { get; }
        
        /// <summary>
        /// Each of these byte properties accepts any value from 0 to 255, and no range check is
        /// made before it is stored in the record.
        /// </summary>
        public byte Ame { get => _rec.Ame; set => _rec.Ame = value; }
        public byte Bme { get => _rec.Bme; set => _rec.Bme = value; }
        public byte Cme { get => _rec.Cme; set => _rec.Cme = value; }
        public byte Dme { get => _rec.Dme; set => _rec.Dme = value; }
        public byte Eme { get => _rec.Eme; set => _rec.Eme = value; }
        public byte Fme { get => _rec.Fme; set => _rec.Fme = value; }
        public byte Gme { get => _rec.Gme; set => _rec.Gme = value; }
        public byte Hme { get => _rec.Hme; set => _rec.Hme = value; }
        public byte Ime { get => _rec.Ime; set => _rec.Ime = value; }
        public byte Jme { get => _rec.Jme; set => _rec.Jme = value; }
        public byte Kme { get => _rec.Kme; set => _rec.Kme = value; }
        public byte Lme { get => _rec.Lme; set => _rec.Lme = value; }
        public byte Mme { get => _rec.Mme; set => _rec.Mme = value; }
        public byte Nme { get => _rec.Nme; set => _rec.Nme = value; }
        public byte Ome { get => _rec.Ome; set => _rec.Ome = value; }
        public byte Pme { get => _rec.Pme; set => _rec.Pme = value; }
        public byte Qme { get => _rec.Qme; set => _rec.Qme = value; }
        public byte Rme { get => _rec.Rme; set => _rec.Rme = value; }
        public byte Sme { get => _rec.Sme; set => _rec.Sme = value; }
        public byte Tme { get => _rec.Tme; set => _rec.Tme = value; }
        public byte Ume { get => _rec.Ume; set => _rec.Ume = value; }
        public byte Vme { get => _rec.Vme; set => _rec.Vme = value; }
        /// <summary>
        /// Sp1 is the only text member here, so it is the only property that goes through a Text
        /// conversion.
        /// </summary>
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
    }
}
