/*
 * Wraps a TXAC_VCG0 record and the record number it was created with, and maps the record's fields
 * to properties. Byte and bool fields pass straight through. Stc and Sp1 are converted by the Text
 * helpers on each access. Dmlimit is handed back as a span with no conversion. All properties work
 * on the single _rec field, which UnderlyingRecord also exposes by reference.
 */
using System;
using System.Runtime.CompilerServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;



namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VCG0Model
    {
        private TXAC_VCG0 _rec;

        internal ref TXAC_VCG0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        internal TXAC_VCG0Model(uint rrn, TXAC_VCG0 rec)
        {
            this._rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Vgd
        {
            get => _rec.Vgd;
            set => _rec.Vgd = value;
        }

        public byte Vrf
        {
            get => _rec.Vrf;
            set => _rec.Vrf = value;
        }

        public byte Vcd
        {
            get => _rec.Vcd;
            set => _rec.Vcd = value;
        }

        /// <summary>
        /// Three separate bool properties, Flgs_0 to Flgs_2, each tied to its own field on the
        /// record and read or written without conversion.
        /// </summary>
        public bool Flgs_0
        {
            get => _rec.Flgs_0;
            set => _rec.Flgs_0 = value;
        }

        public bool Flgs_1
        {
            get => _rec.Flgs_1;
            set => _rec.Flgs_1 = value;
        }

        public bool Flgs_2
        {
            get => _rec.Flgs_2;
            set => _rec.Flgs_2 = value;
        }

        public byte Cvcd
        {
            get => _rec.Cvcd;
            set => _rec.Cvcd = value;
        }

        public string Stc
        {
            get => Text.ToStringUnpadded(_rec.Stc);
            set => Text.ToTextLeftJustified(value, _rec.Stc);
        }

        /// <summary>
        /// Has no setter, so the value can only change by writing into the returned span or by
        /// replacing the record through UnderlyingRecord.
        /// </summary>
        public Span<byte> Dmlimit => _rec.Dmlimit;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
