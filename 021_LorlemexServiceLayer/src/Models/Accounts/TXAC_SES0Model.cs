/*
 * Wraps one TXAC_SES0 record together with the record number it was created with, and exposes the
 * record's fields as properties. Site, Ebg, the Fb flags and Pubfrom pass straight through to the
 * held record. Ref and Sp1 are read with Text.ToStringUnpadded and written by handing the value
 * and the record's own field to a Text helper. Edis comes back as a span of bytes. Only code in
 * the same assembly can build the model, and that code reaches the record itself through
 * UnderlyingRecord.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SES0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SES0 _rec;

        /// <summary>
        /// Returns a reference to the field rather than a value, so internal callers can read or
        /// overwrite the whole record in place and act on the same record the properties change.
        /// </summary>
        internal ref ServiceLayer.Entities.Accounts.TXAC_SES0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SES0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SES0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // This uses the right-justified helper, unlike Sp1 below, which uses the
            // left-justified one; the setter assigns nothing itself, so any change to Ref comes
            // from the helper writing into the _rec.Ref it is passed.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }

        public uint Ebg
        {
            get => _rec.Ebg;
            set => _rec.Ebg = value;
        }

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

        public bool Fb1_3
        {
            get => _rec.Fb1_3;
            set => _rec.Fb1_3 = value;
        }

        public bool Fb1_4
        {
            get => _rec.Fb1_4;
            set => _rec.Fb1_4 = value;
        }

        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }

        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }

        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }

        /// <summary>
        /// Edis has no setter; callers work on its bytes only through the returned span.
        /// </summary>
        public Span<byte> Edis => _rec.Edis;

        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }

        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }

        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }

        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }

        public Date2 Pubfrom
        {
            get => _rec.Pubfrom;
            set => _rec.Pubfrom = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
