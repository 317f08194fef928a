/*
 * Wraps one TXAP_EPC7 record with its record number and maps every field to a property on the held
 * record. The Start and Stop dates, Type, Elc and five flags pass through unchanged, Ref and Sp1
 * are converted to and from strings, and Per and Ytd are byte spans.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EPC7Model
    {
        private TXAP_EPC7 _rec;
        internal ref TXAP_EPC7 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Takes the record and its number together; afterwards the number cannot change, while the
        /// record's fields can through the setters.
        /// </summary>
        internal TXAP_EPC7Model(uint rrn, TXAP_EPC7 rec)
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
        public Date2 Start
        {
            get => _rec.Start;
            set => _rec.Start = value;
        }
        public Date2 Stop
        {
            get => _rec.Stop;
            set => _rec.Stop = value;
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
        public bool Flags_2
        {
            get => _rec.Flags_2;
            set => _rec.Flags_2 = value;
        }
        public bool Flags_3
        {
            get => _rec.Flags_3;
            set => _rec.Flags_3 = value;
        }
        public bool Flags_4
        {
            get => _rec.Flags_4;
            set => _rec.Flags_4 = value;
        }
        /// <summary>
        /// Per and Ytd are not converted, so the caller works with the raw bytes the record holds.
        /// </summary>
        public Span<byte> Per => _rec.Per;
        public Span<byte> Ytd => _rec.Ytd;
        public string Sp1
        {
            get => _rec.Sp1                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1                );
        }
    }
}
