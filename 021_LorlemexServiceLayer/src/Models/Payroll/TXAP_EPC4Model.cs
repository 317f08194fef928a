/*
 * Wraps one TXAP_EPC4 record with its record number and maps every field to a property on the held
 * record. Type, Elc, Flags_0 and the Date2 Sc60d pass through unchanged, Ref and Sp1 go through
 * string conversion, and four fields are byte spans.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EPC4Model
    {
        private TXAP_EPC4 _rec;
        internal ref TXAP_EPC4 UnderlyingRecord => ref _rec;

        internal TXAP_EPC4Model(uint rrn, TXAP_EPC4 rec)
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
        /// <summary>
        /// These four span properties apply no conversion, so callers read and write the bytes in
        /// whatever layout the record stores them.
        /// </summary>
        public Span<byte> Taxpr => _rec.Taxpr;
        public Span<byte> Taxnc => _rec.Taxnc;
        public Span<byte> Sc60p => _rec.Sc60p;
        public Span<byte> Sc60t => _rec.Sc60t;
        public Date2 Sc60d
        {
            get => _rec.Sc60d;
            set => _rec.Sc60d = value;
        }
        public string Sp1
        {
            get => _rec.Sp1                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1                );
        }
    }
}
