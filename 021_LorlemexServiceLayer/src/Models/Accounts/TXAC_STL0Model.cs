/*
 * Wraps one TXAC_STL0 record together with the number it was read under, and exposes the record's
 * fields as properties. The byte Type passes straight through. The text fields, including the two
 * reached through _rec.linked.wrty, are unpadded by Text.ToStringUnpadded on read and written back
 * left-justified.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_STL0Model
    {
        private TXAC_STL0 _rec;

        /// <summary>
        /// Gives internal callers a reference to the stored record itself, so any edit or
        /// replacement made through it is what every property reads next.
        /// </summary>
        internal ref TXAC_STL0 UnderlyingRecord => ref _rec;

        internal TXAC_STL0Model(uint rrn, TXAC_STL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        public string Stkref
        {
            get => Text.ToStringUnpadded(_rec.Stkref);
            set => Text.ToTextLeftJustified(value, _rec.Stkref);
        }

        public string Linked_wrty_Wrty_pack_stkrf
        {
            get => Text.ToStringUnpadded(_rec.linked.wrty.Wrty_pack_stkrf);
            set => Text.ToTextLeftJustified(value, _rec.linked.wrty.Wrty_pack_stkrf);
        }


        public string Linked_wrty_Spare
        {
            get => Text.ToStringUnpadded(_rec.linked.wrty.Spare);
            set => Text.ToTextLeftJustified(value, _rec.linked.wrty.Spare);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

    }
}
