using Date2 = Lorlemex.Kernel.Datatypes.Date2;
using System;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    /// <summary>
    /// Wraps one notes record by value. As with the other models, edits reach storage only through
    /// UnderlyingRecord.
    /// </summary>
    public class TXAP_NTS0Model
    {
        private TXAP_NTS0 _rec;
        internal ref TXAP_NTS0 UnderlyingRecord => ref _rec;

        internal TXAP_NTS0Model(uint rrn, TXAP_NTS0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ref);
            // Ref is right-justified, the same as the employee model's Ref. Keeping both the same
            // lets a stored note reference line up with an employee's reference byte for byte.
            set => Lorlemex.Kernel.Datatypes.Text.ToTextRightJustified(value, _rec.Ref);
        }
        public ushort Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }
        public ushort No
        {
            get => _rec.No;
            set => _rec.No = value;
        }
        public byte Count
        {
            get => _rec.Count;
            set => _rec.Count = value;
        }
        public string Sp1
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        /// <summary>
        /// This property is named Text and hides the Text helper type inside this class. That is
        /// why the string properties above spell out the full name Lorlemex.Kernel.Datatypes.Text.
        /// </summary>
        public Span<byte> Text => _rec.Text;
    }
}
