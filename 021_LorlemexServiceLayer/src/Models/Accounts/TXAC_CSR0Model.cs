/*
 * Wraps one TXAC_CSR0 record and its record number, giving code outside the assembly typed access
 * to each field. Byte, ushort and uint fields, the Date2 Date and the eleven Fb flags pass
 * straight through. Text fields are unpadded on read and justified on write, left for every field
 * except Osr. Prc, Per, Dis, the Qb and Pd fields, Pcst, Cprc and the two margin fields come back
 * as Span<byte> with no setter.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CSR0Model
    {
        private TXAC_CSR0 _rec;

        internal ref TXAC_CSR0 UnderlyingRecord => ref _rec;
        internal TXAC_CSR0Model(uint rrn, TXAC_CSR0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Osr is the only right-justified text field in this record. The setter keeps no result,
        /// so the helper itself must fill _rec.Osr.
        /// </summary>
        public string Osr { get => _rec.Osr.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Osr); }
        public ushort Cus {get => _rec.Cus; set => _rec.Cus = value;}
        public byte Led {get => _rec.Led; set => _rec.Led = value;}
        public uint Cusno {get => _rec.Cusno; set => _rec.Cusno = value;}
        public string Stk { get => _rec.Stk.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Stk); }
        public string Csd1 { get => _rec.Csd1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Csd1); }
        public string Csd2 { get => _rec.Csd2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Csd2); }
        public Span<byte> Prc { get => _rec.Prc; }
        /// <summary>
        /// Here Sp1 is a single byte passed straight through, not a text field as Sp1 is in the
        /// other record models.
        /// </summary>
        public byte Sp1 {get => _rec.Sp1; set => _rec.Sp1 = value;}
        public Span<byte> Per { get => _rec.Per; }
        public byte Pod {get => _rec.Pod; set => _rec.Pod = value;}
        public Span<byte> Dis { get => _rec.Dis; }
        /// <summary>
        /// Qb1 to Qb5 and Pd2 to Pd5 are listed alternately; this model exposes no Pd1 or Pd6.
        /// </summary>
        public Span<byte> Qb1 { get => _rec.Qb1; }
        public Span<byte> Pd2 { get => _rec.Pd2; }
        public Span<byte> Qb2 { get => _rec.Qb2; }
        public Span<byte> Pd3 { get => _rec.Pd3; }
        public Span<byte> Qb3 { get => _rec.Qb3; }
        public Span<byte> Pd4 { get => _rec.Pd4; }
        public Span<byte> Qb4 { get => _rec.Qb4; }
        public Span<byte> Pd5 { get => _rec.Pd5; }
        public Span<byte> Qb5 { get => _rec.Qb5; }
        public string Addi { get => _rec.Addi.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Addi); }
        public Date2 Date { get => _rec.Date; set => _rec.Date = value;}
        public string Opid { get => _rec.Opid.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Opid); }
        /// <summary>
        /// Fb1_0 to Fb1_7 and Fb2_0 to Fb2_2 are eleven separate bools on the record, each read and
        /// set on its own.
        /// </summary>
        public bool Fb1_0 {get => _rec.Fb1_0; set => _rec.Fb1_0 = value;}
        public bool Fb1_1 {get => _rec.Fb1_1; set => _rec.Fb1_1 = value;}
        public bool Fb1_2 {get => _rec.Fb1_2; set => _rec.Fb1_2 = value;}
        public bool Fb1_3 {get => _rec.Fb1_3; set => _rec.Fb1_3 = value;}
        public bool Fb1_4 {get => _rec.Fb1_4; set => _rec.Fb1_4 = value;}
        public bool Fb1_5 {get => _rec.Fb1_5; set => _rec.Fb1_5 = value;}
        public bool Fb1_6 {get => _rec.Fb1_6; set => _rec.Fb1_6 = value;}
        public bool Fb1_7 {get => _rec.Fb1_7; set => _rec.Fb1_7 = value;}
        public bool Fb2_0 {get => _rec.Fb2_0; set => _rec.Fb2_0 = value;}
        public bool Fb2_1 {get => _rec.Fb2_1; set => _rec.Fb2_1 = value;}
        public bool Fb2_2 {get => _rec.Fb2_2; set => _rec.Fb2_2 = value;}
        public Span<byte> Pcst { get => _rec.Pcst; }
        public Span<byte> Cprc { get => _rec.Cprc; }
        public byte Type {get => _rec.Type; set => _rec.Type = value;}
        /// <summary>
        /// Both margin fields, like Pcst and Cprc above, have only a getter that returns
        /// Span&lt;byte&gt;.
        /// </summary>
        public Span<byte> Unit_margin { get => _rec.Unit_margin; }
        public Span<byte> Case_margin { get => _rec.Case_margin; }
        public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }
    }
}
