/*
 * Wraps one TXAP_EPC6 record with its record number, mapping every field to a property on the held
 * record. Most fields fall into three numbered groups, each with a Date2, a byte span, a second
 * Date2 and one or two flags. These are followed by a Calc byte, two more dates, two spans and the
 * Fill and Sp1 text fields. No setter checks one value against another, so keeping the dates and
 * flags of a group consistent is left to the caller.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EPC6Model
    {
        private TXAP_EPC6 _rec;
        /// <summary>
        /// Assigning through this reference swaps out the record that every property below reads.
        /// </summary>
        internal ref TXAP_EPC6 UnderlyingRecord => ref _rec;

        internal TXAP_EPC6Model(uint rrn, TXAP_EPC6 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => _rec.Ref                .ToStringUnpadded();
            set => value.ToTextRightJustified(_rec.Ref                );
        }
        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }
        public ushort Elc
        {
            get => _rec.Elc;
            set => _rec.Elc = value;
        }
        public Date2 Tcd1
        {
            get => _rec.Tcd1;
            set => _rec.Tcd1 = value;
        }
        public Span<byte> Tcr1 => _rec.Tcr1;
        public Date2 Tcs1
        {
            get => _rec.Tcs1;
            set => _rec.Tcs1 = value;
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
        public Date2 Tcsd2
        {
            get => _rec.Tcsd2;
            set => _rec.Tcsd2 = value;
        }
        public Span<byte> Tcr2 => _rec.Tcr2;
        public Date2 Tcs2
        {
            get => _rec.Tcs2;
            set => _rec.Tcs2 = value;
        }
        /// <summary>
        /// The second group carries a single flag, Fb2_0, while the first and third groups each
        /// carry two.
        /// </summary>
        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }
        public Date2 Tcd3
        {
            get => _rec.Tcd3;
            set => _rec.Tcd3 = value;
        }
        public Span<byte> Tcr3 => _rec.Tcr3;
        public Date2 Tcs3
        {
            get => _rec.Tcs3;
            set => _rec.Tcs3 = value;
        }
        public bool Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }
        public bool Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }
        /// <summary>
        /// Fill is written with ToTextLeftJustified, unlike Ref at the top of the class, which is
        /// written with ToTextRightJustified.
        /// </summary>
        public string Fill
        {
            get => _rec.Fill                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Fill                );
        }
        public byte Calc
        {
            get => _rec.Calc;
            set => _rec.Calc = value;
        }
        public Date2 Tcdte
        {
            get => _rec.Tcdte;
            set => _rec.Tcdte = value;
        }
        /// <summary>
        /// Tcper and Tcytd, like the group spans, are returned without any conversion.
        /// </summary>
        public Span<byte> Tcper => _rec.Tcper;
        public Date2 Tclpd
        {
            get => _rec.Tclpd;
            set => _rec.Tclpd = value;
        }
        public Span<byte> Tcytd => _rec.Tcytd;
        public string Sp1
        {
            get => _rec.Sp1                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1                );
        }
    }
}
