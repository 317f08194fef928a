/*
 * Wraps one TXAP_EPC3 record and the number supplied with it, giving each record field a property
 * that goes straight to the held record. Six scalar and flag fields pass through unchanged, Ref
 * and Sp1 are converted to and from strings, and thirteen fields are exposed as raw byte spans.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EPC3Model
    {
        private TXAP_EPC3 _rec;
        internal ref TXAP_EPC3 UnderlyingRecord => ref _rec;

        internal TXAP_EPC3Model(uint rrn, TXAP_EPC3 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set once by the constructor and read-only afterwards, so it stays fixed while the
        /// record's own fields are edited through the other properties.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => _rec.Ref                .ToStringUnpadded();
            // Ref is written with ToTextRightJustified, whereas Sp1 below is written with
            // ToTextLeftJustified, so the two text fields are not filled the same way.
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
        public Span<byte> Lelpd => _rec.Lelpd;
        public Span<byte> Etpd => _rec.Etpd;
        public Span<byte> Uelpd => _rec.Uelpd;
        public Span<byte> Eecpd => _rec.Eecpd;
        public Span<byte> Ercpd => _rec.Ercpd;
        public Span<byte> Lelyr => _rec.Lelyr;
        public Span<byte> Etyr => _rec.Etyr;
        public Span<byte> Uelyr => _rec.Uelyr;
        public Span<byte> Eecyr => _rec.Eecyr;
        public Span<byte> Ercyr => _rec.Ercyr;
        public Span<byte> Geytd => _rec.Geytd;
        public Span<byte> Uappd => _rec.Uappd;
        public Span<byte> Uapyr => _rec.Uapyr;
        public string Sp1
        {
            get => _rec.Sp1                .ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1                );
        }
    }
}
