/*
 * Wraps a TXAC_SHT0 record and its record number, exposing its fields as properties that read and
 * write the held record directly. Text fields convert through the Text helpers.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SHT0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SHT0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SHT0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SHT0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SHT0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public uint ToggleID
        {
            get => _rec.ToggleID;
            set => _rec.ToggleID = value;
        }

        public uint FieldID
        {
            get => _rec.FieldID;
            set => _rec.FieldID = value;
        }

        public byte ObjectType
        {
            get => _rec.ObjectType;
            set => _rec.ObjectType = value;
        }

        public byte Togtyp
        {
            get => _rec.Togtyp;
            set => _rec.Togtyp = value;
        }

        /// <summary>
        /// Key_Dwrd and Key_Txt lift the Dwrd and Txt members of the record's nested key up to the
        /// top level, so callers of the model do not need the key type.
        /// </summary>
        public uint Key_Dwrd
        {
            get => _rec.key.Dwrd;
            set => _rec.key.Dwrd = value;
        }

        public string Key_Txt
        {
            get => Text.ToStringUnpadded(_rec.key.Txt);
            set => Text.ToTextLeftJustified(value, _rec.key.Txt);
        }

        /// <summary>
        /// Value and Key_Txt both use the left-justified helper. Neither setter assigns anything
        /// itself, so the helper writes into the field it is passed.
        /// </summary>
        public string Value
        {
            get => Text.ToStringUnpadded(_rec.Value);
            set => Text.ToTextLeftJustified(value, _rec.Value);
        }

        public ushort Position
        {
            get => _rec.Position;
            set => _rec.Position = value;
        }

        public byte Lang
        {
            get => _rec.Lang;
            set => _rec.Lang = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
