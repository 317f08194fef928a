/*
 * Wraps an Ent.TXAC_LZB0 record and its record number. Loc and Zone are forwarded unchanged, and
 * the three text members go through the Text helpers, so edits are written into the private _rec
 * field.
 */
using Lorlemex.Kernel.Datatypes;
using Ent = Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_LZB0Model
    {
        internal TXAC_LZB0Model(uint rrn, Ent.TXAC_LZB0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        internal ref Ent.TXAC_LZB0 UnderlyingRecord => ref _rec;
        private Ent.TXAC_LZB0 _rec;

        public uint RandomRecordNumber { get; }

        public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }
        public ushort Zone { get => _rec.Zone; set => _rec.Zone = value; }

        /// <summary>
        /// L_bin and U_bin are set separately, and nothing here checks one against the other.
        /// </summary>
        public string L_bin
        {
            get => Text.ToStringUnpadded(_rec.L_bin);
            set => Text.ToTextLeftJustified(value, _rec.L_bin);
        }

        public string U_bin
        {
            get => Text.ToStringUnpadded(_rec.U_bin);
            set => Text.ToTextLeftJustified(value, _rec.U_bin);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
