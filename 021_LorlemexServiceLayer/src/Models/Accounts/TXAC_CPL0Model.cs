/*
 * Wraps one TXAC_CPL0 record and its record number, with the same internal constructor and ref
 * access as the other record models. Most of its fields, including Lno and the six numbered Qb and
 * Pd pairs, come back only as Span<byte>, with no setter and no conversion. Ref, Labop and Sp1 go
 * through the string helpers, and Xsac, Pod and Dla are assigned directly.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CPL0Model
    {
        private TXAC_CPL0 _rec;

        internal ref TXAC_CPL0 UnderlyingRecord => ref _rec;
        internal TXAC_CPL0Model(uint rrn, TXAC_CPL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Ref is written right-justified, while Labop and Sp1 are written left-justified.
        /// </summary>
        public string Ref { get => _rec.Ref.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Ref); }
        public Span<byte> Lno { get => _rec.Lno; }
        public Span<byte> Cst { get => _rec.Cst; }
        public Span<byte> Trd { get => _rec.Trd; }
        public Span<byte> Rtl { get => _rec.Rtl; }
        public Span<byte> Per { get => _rec.Per; }
        public byte Xsac {get => _rec.Xsac; set => _rec.Xsac = value;}
        public Span<byte> Dis { get => _rec.Dis; }
        public byte Pod {get => _rec.Pod; set => _rec.Pod = value;}
        /// <summary>
        /// Qb1 to Qb6 and Pd1 to Pd6 come in numbered pairs, each exposed as its own span.
        /// </summary>
        public Span<byte> Qb1 { get => _rec.Qb1; }
        public Span<byte> Pd1 { get => _rec.Pd1; }
        public Span<byte> Qb2 { get => _rec.Qb2; }
        public Span<byte> Pd2 { get => _rec.Pd2; }
        public Span<byte> Qb3 { get => _rec.Qb3; }
        public Span<byte> Pd3 { get => _rec.Pd3; }
        public Span<byte> Qb4 { get => _rec.Qb4; }
        public Span<byte> Pd4 { get => _rec.Pd4; }
        public Span<byte> Qb5 { get => _rec.Qb5; }
        public Span<byte> Pd5 { get => _rec.Pd5; }
        public Span<byte> Qb6 { get => _rec.Qb6; }
        public Span<byte> Pd6 { get => _rec.Pd6; }
        public Date2 Dla { get => _rec.Dla; set => _rec.Dla = value;}
        public string Labop { get => _rec.Labop.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Labop); }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
