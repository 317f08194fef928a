/*
 * Wraps one TXAP_EPC5 record with its record number. Type and Elc pass straight through, three
 * text fields are converted to and from strings, and the four remaining fields are exposed as byte
 * spans.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EPC5Model
    {
        private TXAP_EPC5 _rec;
        /// <summary>
        /// Lets code in the same assembly replace the whole record at once instead of going field
        /// by field.
        /// </summary>
        internal ref TXAP_EPC5 UnderlyingRecord => ref _rec;

        internal TXAP_EPC5Model(uint rrn, TXAP_EPC5 rec)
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
        public Span<byte> Rndbf => _rec.Rndbf;
        public Span<byte> Rndtp => _rec.Rndtp;
        public Span<byte> Rndcf => _rec.Rndcf;
        public Span<byte> Netpy => _rec.Netpy;
        /// <summary>
        /// Like Sp1, Bacsr is written with ToTextLeftJustified and read back through
        /// ToStringUnpadded; only Ref uses right justification in this model.
        /// </summary>
        public string Bacsr
        {
            get => _rec.Bacsr                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Bacsr                );
        }
        public string Sp1
        {
            get => _rec.Sp1                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1                );
        }
    }
}
