/*
 * Wraps one TXAC_PRQ0 record and its record number, passing plain fields through to the model's
 * own copy. Byte fields come back as spans, and the single text field is unpadded on read and
 * left-justified on write.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PRQ0Model
    {
        private TXAC_PRQ0 _rec;

        internal ref TXAC_PRQ0 UnderlyingRecord => ref _rec;

        internal TXAC_PRQ0Model(uint rrn, in TXAC_PRQ0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public Date2 Dlu { get => _rec.Dlu; set => _rec.Dlu = value; }
        /// <summary>
        /// Tlu and Olt are exposed only as spans, with no setter.
        /// </summary>
        public Span<byte> Tlu => _rec.Tlu;
        public Date2 Dlo { get => _rec.Dlo; set => _rec.Dlo = value; }
        public Date2 Dlc { get => _rec.Dlc; set => _rec.Dlc = value; }
        /// <summary>
        /// This record has only three flags, Fb1_0 to Fb1_2.
        /// </summary>
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public byte Cpl { get => _rec.Cpl; set => _rec.Cpl = value; }
        public Span<byte> Olt => _rec.Olt;
        public byte Bro { get => _rec.Bro; set => _rec.Bro = value; }
        public byte Cri { get => _rec.Cri; set => _rec.Cri = value; }
        public byte Qto { get => _rec.Qto; set => _rec.Qto = value; }
        public byte Rs { get => _rec.Rs; set => _rec.Rs = value; }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
