/*
 * Wraps a single TXAP_EPC0 record and its record number, with the same member set as
 * TXAP_EPC1Model. Ref and Sp1 convert through the text helpers, Type and Elc pass straight
 * through, and every amount-like member is exposed only as a span.
 */
namespace Lorlemex.ServiceLayer.Models.Payroll
{
    using Lorlemex.ServiceLayer.Entities.Payroll;
    using Lorlemex.Kernel.Datatypes;

    /// <summary>
    /// Model for file TXAP.EPC0.DATA
    /// </summary>
    public class TXAP_EPC0Model
    {
        private TXAP_EPC0 _rec;
        internal ref TXAP_EPC0 UnderlyingRecord => ref _rec;

        internal TXAP_EPC0Model(uint rrn, TXAP_EPC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            // Right-justified, unlike Sp1, which is left-justified.
            get => _rec.Ref.ToStringUnpadded();
            set => value.ToTextRightJustified(_rec.Ref);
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

        /// <summary>
        /// Span-only members; nothing here converts them.
        /// </summary>
        public System.Span<byte> Punit => _rec.Punit;

        public System.Span<byte> Vunit => _rec.Vunit;

        public System.Span<byte> Pcash => _rec.Pcash;

        public System.Span<byte> Vcash => _rec.Vcash;

        public System.Span<byte> Unper => _rec.Unper;

        public System.Span<byte> Cshpr => _rec.Cshpr;

        public System.Span<byte> Unytd => _rec.Unytd;

        public System.Span<byte> Chytd => _rec.Chytd;

        /// <summary>
        /// Outstanding amount
        /// </summary>
        public System.Span<byte> Osamt => _rec.Osamt;

        public string Sp1
        {
            // Left-justified text member.
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
