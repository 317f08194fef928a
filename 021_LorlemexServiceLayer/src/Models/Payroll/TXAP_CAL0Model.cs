// ReSharper disable once RedundantUsingDirective needed for LorlemexModels
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    // ReSharper disable once StyleCop.SA1649 file name
    public class TXAP_CAL0Model
    {
        /// <summary>
        /// Holds its own copy of the record. Setters change only this copy until UnderlyingRecord
        /// is written back.
        /// </summary>
        private TXAP_CAL0 _rec;

        /// <summary>
        /// Returned by ref so the caller can write the changed copy back without making another
        /// copy.
        /// </summary>
        internal ref TXAP_CAL0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The rrn is the record's position in its file and stays fixed after this.
        /// </summary>
        internal TXAP_CAL0Model(uint rrn, TXAP_CAL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => _rec.Ref.ToStringUnpadded();
            // Ref is right-justified here, while Sp1 is left-justified. Keep this when setting
            // either field.
            set => value.ToTextRightJustified(_rec.Ref);
        }

        //structure field date (line 1 of its group)
        public Date2 Date
        {
            get => _rec.Date;
            set => _rec.Date = value;
        }

        //structure field flags_0 (line 1 of its group)
        public bool Flags_0
        {
            get => _rec.Flags_0;
            set => _rec.Flags_0 = value;
        }

        //structure field flags_1 (line 1 of its group)
        public bool Flags_1
        {
            get => _rec.Flags_1;
            set => _rec.Flags_1 = value;
        }

        //structure field flags_2 (line 1 of its group)
        public bool Flags_2
        {
            get => _rec.Flags_2;
            set => _rec.Flags_2 = value;
        }

        //structure field flags_3 (line 1 of its group)
        public bool Flags_3
        {
            get => _rec.Flags_3;
            set => _rec.Flags_3 = value;
        }

        //structure field flags_4 (line 1 of its group)
        public bool Flags_4
        {
            get => _rec.Flags_4;
            set => _rec.Flags_4 = value;
        }

        //structure field flags_5 (line 1 of its group)
        public bool Flags_5
        {
            get => _rec.Flags_5;
            set => _rec.Flags_5 = value;
        }

        //structure field flags_6 (line 1 of its group)
        public bool Flags_6
        {
            get => _rec.Flags_6;
            set => _rec.Flags_6 = value;
        }

        //structure field flags_7 (line 1 of its group)
        public bool Flags_7
        {
            get => _rec.Flags_7;
            set => _rec.Flags_7 = value;
        }

        /// <summary>
        /// A second set of flags, of which only three are shown here.
        /// </summary>
        public bool Flgs2_0
        {
            get => _rec.Flgs2_0;
            set => _rec.Flgs2_0 = value;
        }
        public bool Flgs2_1
        {
            get => _rec.Flgs2_1;
            set => _rec.Flgs2_1 = value;
        }
        public bool Flgs2_2
        {
            get => _rec.Flgs2_2;
            set => _rec.Flgs2_2 = value;
        }

        //structure field am (line 1 of its group)
        public byte Am
        {
            get => _rec.Am;
            set => _rec.Am = value;
        }

        //structure field pm (line 1 of its group)
        public byte Pm
        {
            get => _rec.Pm;
            set => _rec.Pm = value;
        }

        //structure field code (line 1 of its group)
        public byte Code
        {
            get => _rec.Code;
            set => _rec.Code = value;
        }

        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
