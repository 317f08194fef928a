/*
 * Wraps a single TXAP_EPA1 record and its record number in the same way as the other models in
 * this namespace. Text members convert through ToStringUnpadded and the justified-text helpers,
 * scalar and bool members pass straight through, and amount-like blocks are exposed only as spans.
 */
namespace Lorlemex.ServiceLayer.Models.Payroll
{
    using Lorlemex.ServiceLayer.Entities.Payroll;
    using Lorlemex.Kernel.Datatypes;

    /// <summary>
    /// Model for file TXAP.EPA1.DATA
    /// </summary>
    public class TXAP_EPA1Model
    {
        /// <summary>
        /// Within this class only the constructor assigns this field; the properties edit its
        /// members in place.
        /// </summary>
        private TXAP_EPA1 _rec;
        /// <summary>
        /// Returns a reference to _rec, so internal callers see and make the same changes as the
        /// properties.
        /// </summary>
        internal ref TXAP_EPA1 UnderlyingRecord => ref _rec;

        internal TXAP_EPA1Model(uint rrn, TXAP_EPA1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => _rec.Ref.ToStringUnpadded();
            // Ref is written right-justified, while Des and Sp1 use ToTextLeftJustified.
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

        public ushort Taxyr
        {
            // Plain ushort pass-through, with no range check.
            get => _rec.Taxyr;
            set => _rec.Taxyr = value;
        }

        public byte Perno
        {
            get => _rec.Perno;
            set => _rec.Perno = value;
        }

        public string Des
        {
            get => _rec.Des.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Des);
        }

        /// <summary>
        /// Punit through Erc are exposed only as bytes; the caller must decode them.
        /// </summary>
        public System.Span<byte> Punit => _rec.Punit;

        public System.Span<byte> Vunit => _rec.Vunit;

        public System.Span<byte> Pcash => _rec.Pcash;

        public System.Span<byte> Vcash => _rec.Vcash;

        public System.Span<byte> Cash => _rec.Cash;

        public System.Span<byte> Erc => _rec.Erc;

        public byte Freq
        {
            get => _rec.Freq;
            set => _rec.Freq = value;
        }

        public bool Fb1_0
        {
            // Fb1_0 to Fb1_5 are six flags; there are no Fb1_6 or Fb1_7 properties.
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

        /// <summary>
        /// Ytd data taken from/already in P32s
        /// </summary>
        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }

        /// <summary>
        /// Reserved
        /// </summary>
        public string Sp1
        {
            // Left-justified text like Des.
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
