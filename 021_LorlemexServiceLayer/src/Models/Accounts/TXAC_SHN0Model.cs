/*
 * Wraps a TXAC_SHN0 record and its record number. The type, language and id fields pass straight
 * through, and Value and Sp1 convert through the Text helpers.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SHN0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SHN0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SHN0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SHN0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SHN0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Object_type
        {
            get => _rec.Object_type;
            set => _rec.Object_type = value;
        }

        public byte Record_type
        {
            get => _rec.Record_type;
            set => _rec.Record_type = value;
        }

        public byte Lang
        {
            get => _rec.Lang;
            set => _rec.Lang = value;
        }

        public uint Object_id
        {
            get => _rec.Object_id;
            set => _rec.Object_id = value;
        }

        /// <summary>
        /// Value is written with the left-justified helper, which receives the record's field and
        /// so does the writing itself. Reads return the text with Text.ToStringUnpadded applied.
        /// </summary>
        public string Value
        {
            get => Text.ToStringUnpadded(_rec.Value);
            set => Text.ToTextLeftJustified(value, _rec.Value);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
