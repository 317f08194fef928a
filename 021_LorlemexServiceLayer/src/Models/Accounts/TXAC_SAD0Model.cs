/*
 * Wraps one TXAC_SAD0 record with its record number, mapping each record member to a property over
 * the single _rec field. Byte and ushort members and the five flags Flg_0 to Flg_4 are copied
 * straight through. Des, Stc and Sp1 are converted by the Text helpers, and Dperc, Sales and Costs
 * are exposed as byte spans.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SAD0Model
    {
        private TXAC_SAD0 _rec;
        /// <summary>
        /// By-reference access to the field, so internal code can replace or edit the record in
        /// place.
        /// </summary>
        internal ref TXAC_SAD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The constructor is internal; the number is kept in its own get-only property and is not
        /// part of the record.
        /// </summary>
        internal TXAC_SAD0Model(uint rrn, TXAC_SAD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public byte Vcd
        {
            get => _rec.Vcd;
            set => _rec.Vcd = value;
        }

        public ushort Nac
        {
            get => _rec.Nac;
            set => _rec.Nac = value;
        }

        public string Stc
        {
            get => Text.ToStringUnpadded(_rec.Stc);
            set => Text.ToTextLeftJustified(value, _rec.Stc);
        }

        /// <summary>
        /// Each flag is a separate boolean member on the record, and the model reads and writes it
        /// directly with no packing or checks of its own.
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }

        public bool Flg_1
        {
            get => _rec.Flg_1;
            set => _rec.Flg_1 = value;
        }

        public bool Flg_2
        {
            get => _rec.Flg_2;
            set => _rec.Flg_2 = value;
        }

        public bool Flg_3
        {
            get => _rec.Flg_3;
            set => _rec.Flg_3 = value;
        }

        public bool Flg_4
        {
            get => _rec.Flg_4;
            set => _rec.Flg_4 = value;
        }

        public byte Cvcd
        {
            get => _rec.Cvcd;
            set => _rec.Cvcd = value;
        }

        public byte Dmeth
        {
            get => _rec.Dmeth;
            set => _rec.Dmeth = value;
        }

        /// <summary>
        /// Byte area with no setter; values are changed by writing into the span.
        /// </summary>
        public Span<byte> Dperc => _rec.Dperc;

        public ushort Assbs
        {
            get => _rec.Assbs;
            set => _rec.Assbs = value;
        }

        public ushort Depbs
        {
            get => _rec.Depbs;
            set => _rec.Depbs = value;
        }

        public ushort Deppl
        {
            get => _rec.Deppl;
            set => _rec.Deppl = value;
        }

        public byte Assdc
        {
            get => _rec.Assdc;
            set => _rec.Assdc = value;
        }

        public byte Asscc
        {
            get => _rec.Asscc;
            set => _rec.Asscc = value;
        }

        public ushort Cosa
        {
            get => _rec.Cosa;
            set => _rec.Cosa = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        public Span<byte> Sales => _rec.Sales;

        public Span<byte> Costs => _rec.Costs;
    }
}
