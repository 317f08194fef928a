/*
 * Wraps one TXAC_SHF0 record with the record number it came from and exposes each of its fields as
 * a property of the same name. Getters and setters pass numbers, bytes and flags straight to the
 * held record. Name, PromptHelp and Sp1 are read with Text.ToStringUnpadded and written with
 * Text.ToTextLeftJustified into the record's own field. None of the setters checks its value, so
 * ranges and meanings of the byte codes are left to callers.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SHF0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SHF0 _rec;

        /// <summary>
        /// Gives internal callers the held record by reference, so they can read or replace it
        /// directly; the properties act on that same stored record.
        /// </summary>
        internal ref ServiceLayer.Entities.Accounts.TXAC_SHF0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SHF0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SHF0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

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

        public byte DataType
        {
            get => _rec.DataType;
            set => _rec.DataType = value;
        }

        public byte ToggleType
        {
            get => _rec.ToggleType;
            set => _rec.ToggleType = value;
        }

        public string Name
        {
            get => Text.ToStringUnpadded(_rec.Name);
            // The setter assigns nothing itself: any change to Name comes from the helper writing
            // into _rec.Name. Text that is longer or shorter than that field is handled there, not
            // here.
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }

        public byte SelectionType
        {
            get => _rec.SelectionType;
            set => _rec.SelectionType = value;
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

        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }

        public string PromptHelp
        {
            get => Text.ToStringUnpadded(_rec.PromptHelp);
            set => Text.ToTextLeftJustified(value, _rec.PromptHelp);
        }

        /// <summary>
        /// TxtLen is stored separately from the text fields and is not updated when Name or
        /// PromptHelp change.
        /// </summary>
        public ushort TxtLen
        {
            get => _rec.TxtLen;
            set => _rec.TxtLen = value;
        }

        public byte Rbar_col_width
        {
            get => _rec.Rbar_col_width;
            set => _rec.Rbar_col_width = value;
        }

        public byte Rbar_rep_width
        {
            get => _rec.Rbar_rep_width;
            set => _rec.Rbar_rep_width = value;
        }

        public byte Rbar_justi
        {
            get => _rec.Rbar_justi;
            set => _rec.Rbar_justi = value;
        }

        public byte Rbar_format
        {
            get => _rec.Rbar_format;
            set => _rec.Rbar_format = value;
        }

        public uint Sequence
        {
            get => _rec.Sequence;
            set => _rec.Sequence = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
