/*
 * Wraps one TXAC_PWD0 record and its record number behind properties over the single _rec field.
 * The Date2 value and the byte members are copied straight in and out. Text members such as Emp_1
 * to Emp_3, Job and Stock are converted through the Text helpers. Spec, Qty, Kilos, Prate, Pper,
 * Amt and Ordnet are exposed as byte spans without setters.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PWD0Model
    {
        private TXAC_PWD0 _rec;
        /// <summary>
        /// Ref to the field, letting internal callers replace the whole record at once; the
        /// properties read whatever is stored there afterwards.
        /// </summary>
        internal ref TXAC_PWD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor: models are made only inside this assembly, pairing the record with
        /// a caller-supplied number.
        /// </summary>
        internal TXAC_PWD0Model(uint rrn, TXAC_PWD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public Date2 Date
        {
            get => _rec.Date;
            set => _rec.Date = value;
        }

        public byte Dept
        {
            get => _rec.Dept;
            set => _rec.Dept = value;
        }

        public string Emp_1
        {
            get => Text.ToStringUnpadded(_rec.Emp_1);
            set => Text.ToTextLeftJustified(value, _rec.Emp_1);
        }

        public string Emp_2
        {
            get => Text.ToStringUnpadded(_rec.Emp_2);
            set => Text.ToTextLeftJustified(value, _rec.Emp_2);
        }

        public string Emp_3
        {
            get => Text.ToStringUnpadded(_rec.Emp_3);
            set => Text.ToTextLeftJustified(value, _rec.Emp_3);
        }

        public string Job
        {
            get => Text.ToStringUnpadded(_rec.Job);
            set => Text.ToTextLeftJustified(value, _rec.Job);
        }

        public string Stock
        {
            get => Text.ToStringUnpadded(_rec.Stock);
            set => Text.ToTextLeftJustified(value, _rec.Stock);
        }

        public string Stkd1
        {
            get => Text.ToStringUnpadded(_rec.Stkd1);
            set => Text.ToTextLeftJustified(value, _rec.Stkd1);
        }

        public string Stkd2
        {
            get => Text.ToStringUnpadded(_rec.Stkd2);
            set => Text.ToTextLeftJustified(value, _rec.Stkd2);
        }

        /// <summary>
        /// No setter: these byte-area members are changed by writing into the returned span, not by
        /// assignment.
        /// </summary>
        public Span<byte> Spec => _rec.Spec;

        public Span<byte> Qty => _rec.Qty;

        public Span<byte> Kilos => _rec.Kilos;

        public Span<byte> Prate => _rec.Prate;

        public byte Ptype
        {
            get => _rec.Ptype;
            set => _rec.Ptype = value;
        }

        public Span<byte> Pper => _rec.Pper;

        public Span<byte> Amt => _rec.Amt;

        public string Order
        {
            get => Text.ToStringUnpadded(_rec.Order);
            set => Text.ToTextLeftJustified(value, _rec.Order);
        }

        public Span<byte> Ordnet => _rec.Ordnet;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
