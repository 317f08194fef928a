/*
 * Wraps a TXAC_SIW0 record and its record number. Type and Loc pass straight through, Ref and Sp1
 * convert through the Text helpers, and Qty is handed out as a byte span.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SIW0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SIW0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SIW0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SIW0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SIW0 rec)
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

        public byte Loc
        {
            get => _rec.Loc;
            set => _rec.Loc = value;
        }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Ref uses the right-justified helper, while Sp1 uses the left-justified one.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        /// <summary>
        /// Qty has no setter; callers change it only through the span.
        /// </summary>
        public Span<byte> Qty => _rec.Qty;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
