/*
 * Wraps one TXAH_PTR7 record together with its record number. Each record field is exposed as a
 * property that reads and writes that same record instance, so edits through the model change the
 * wrapped record. Text fields are read with ToStringUnpadded and written with ToTextLeftJustified,
 * while numeric and flag fields pass through unchanged. The constructor and UnderlyingRecord are
 * internal, so only code in the same assembly can create a model or reach its record.
 */
using Lorlemex.ServiceLayer.Entities.Hire;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_PTR7Model
    {
        /// <summary>
        /// _rec is not readonly, so UnderlyingRecord can return a ref to it. Assigning through that
        /// ref swaps the record that every property of this model reads and writes.
        /// </summary>
        private TXAH_PTR7 _rec;

        internal ref TXAH_PTR7 UnderlyingRecord => ref _rec;

        /// <summary>
        /// TXAH_PTR7 is a class, so the model keeps a reference to the caller's record rather than
        /// a copy. Changes made through either one show up in the other.
        /// </summary>
        internal TXAH_PTR7Model(uint rrn, TXAH_PTR7 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// This is set only by the constructor and has no setter, so it stays the number the model
        /// was built with.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public string Ano
        {
            get => _rec.Ano.ToStringUnpadded();

            // The setter never assigns _rec.Ano. It passes the existing Text field to
            // ToTextLeftJustified, and every string property in this class works the same way.
            set => value.ToTextLeftJustified(_rec.Ano);
        }
        public string Pno
        {
            get => _rec.Pno.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Pno);
        }
        public byte Ttp
        {
            get => _rec.Ttp;

            set => _rec.Ttp = value;
        }
        public string Description
        {
            get => _rec.Description.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Description);
        }
        /// <summary>
        /// Fb1_0 to Fb1_5 forward to the entity's bit fields in byte 20. Those sit at bits 0, 1, 2,
        /// 5, 6 and 7, so Fb1_3 is bit 5.
        /// </summary>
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
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp1);
        }
        /// <summary>
        /// Item, Uid, Cust and Ptr4 copy integer values straight through, with no range check
        /// beyond the field's own type.
        /// </summary>
        public ushort Item
        {
            get => _rec.Item;

            set => _rec.Item = value;
        }
        public string Sp2
        {
            get => _rec.Sp2.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp2);
        }
        public uint Uid
        {
            get => _rec.Uid;

            set => _rec.Uid = value;
        }
        public byte Ledg
        {
            get => _rec.Ledg;

            set => _rec.Ledg = value;
        }
        public uint Cust
        {
            get => _rec.Cust;

            set => _rec.Cust = value;
        }
        public string Cont
        {
            get => _rec.Cont.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Cont);
        }
        public string Hire
        {
            get => _rec.Hire.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Hire);
        }
        public uint Ptr4
        {
            get => _rec.Ptr4;

            set => _rec.Ptr4 = value;
        }

    }
}
