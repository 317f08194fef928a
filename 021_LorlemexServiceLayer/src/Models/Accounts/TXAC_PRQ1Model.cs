/*
 * Wraps one TXAC_PRQ1 record with its record number, exposing each field over the model's own copy
 * of the struct. Plain values pass straight through, and text is unpadded on read and justified on
 * write. Byte fields are returned as spans from the stored record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PRQ1Model
    {
        private TXAC_PRQ1 _rec;

        internal ref TXAC_PRQ1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The struct is copied into _rec here, so later changes on either side do not reach the
        /// other.
        /// </summary>
        internal TXAC_PRQ1Model(uint rrn, in TXAC_PRQ1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Led { get => _rec.Led; set => _rec.Led = value; }
        public ushort Sup { get => _rec.Sup; set => _rec.Sup = value; }
        /// <summary>
        /// Stk is written right-justified, while every other text field here is written
        /// left-justified.
        /// </summary>
        public string Stk { get => _rec.Stk.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Stk); }
        public Date2 Dreq { get => _rec.Dreq; set => _rec.Dreq = value; }
        /// <summary>
        /// Qreq, Qor, Price and Psoh are exposed only as spans, with no setter.
        /// </summary>
        public Span<byte> Qreq => _rec.Qreq;
        public Span<byte> Qor => _rec.Qor;
        public Span<byte> Price => _rec.Price;
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
        public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4 = value; }
        public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5 = value; }
        public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6 = value; }
        public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7 = value; }
        public byte Loc { get => _rec.Loc; set => _rec.Loc = value; }
        public Span<byte> Psoh => _rec.Psoh;
        /// <summary>
        /// The second flag group holds only Fb2_0 and Fb2_1.
        /// </summary>
        public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
        public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
        public string Wono { get => _rec.Wono.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Wono); }
        public uint Cusac { get => _rec.Cusac; set => _rec.Cusac = value; }
        public string Binno { get => _rec.Binno.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Binno); }
        public string Userid { get => _rec.Userid.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Userid); }
        /// <summary>
        /// Tmtd and Lac are Clock values, copied in and out unchanged.
        /// </summary>
        public Clock Tmtd { get => _rec.Tmtd; set => _rec.Tmtd = value; }
        public string Lab { get => _rec.Lab.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Lab); }
        public Clock Lac { get => _rec.Lac; set => _rec.Lac = value; }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
