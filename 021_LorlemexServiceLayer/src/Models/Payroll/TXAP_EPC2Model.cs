/*
 * Wraps one TXAP_EPC2 record with the number passed in at construction, and gives each record
 * field a public property that reads and writes the held record directly. Byte, ushort, bool and
 * Date2 fields pass straight through. The Ref and Sp1 text fields are turned into strings by
 * ToStringUnpadded and written back by a justifying extension method. The eleven remaining fields
 * are handed out as byte spans with no conversion. Only code in the same assembly can create the
 * model or reach the record itself.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EPC2Model
    {
        private TXAP_EPC2 _rec;
        /// <summary>
        /// Assigning through this reference replaces the record that every property below reads and
        /// writes.
        /// </summary>
        internal ref TXAP_EPC2 UnderlyingRecord => ref _rec;

        internal TXAP_EPC2Model(uint rrn, TXAP_EPC2 rec)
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
        public bool Flags_0
        {
            get => _rec.Flags_0;
            set => _rec.Flags_0 = value;
        }
        public bool Flags_1
        {
            get => _rec.Flags_1;
            set => _rec.Flags_1 = value;
        }
        public Date2 Jdate
        {
            get => _rec.Jdate;
            set => _rec.Jdate = value;
        }
        public Date2 Ldate
        {
            get => _rec.Ldate;
            set => _rec.Ldate = value;
        }
        public Span<byte> Eecsh => _rec.Eecsh;
        public Span<byte> Ercsh => _rec.Ercsh;
        public Span<byte> Eeapr => _rec.Eeapr;
        public Span<byte> Eeded => _rec.Eeded;
        public Span<byte> Erapr => _rec.Erapr;
        public Span<byte> Erded => _rec.Erded;
        public Span<byte> Maxpp => _rec.Maxpp;
        public Span<byte> Eeper => _rec.Eeper;
        public Span<byte> Erper => _rec.Erper;
        public Span<byte> Eeytd => _rec.Eeytd;
        public Span<byte> Erytd => _rec.Erytd;
        public string Sp1
        {
            get => _rec.Sp1                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1                );
        }
    }
}
