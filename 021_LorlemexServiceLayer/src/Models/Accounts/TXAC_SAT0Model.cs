/*
 * Wraps one TXAC_SAT0 record and its record number, all over the single _rec field. The ushort,
 * byte and uint members such as Att, Val, Seq and Colour pass straight through, while Des and Sp1
 * are converted with the Text helpers.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SAT0Model
    {
        private TXAC_SAT0 _rec;
        /// <summary>
        /// Returned by reference, so internal callers can replace the record and the properties
        /// follow the new contents.
        /// </summary>
        internal ref TXAC_SAT0 UnderlyingRecord => ref _rec;

        internal TXAC_SAT0Model(uint rrn, TXAC_SAT0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public ushort Att
        {
            get => _rec.Att;
            set => _rec.Att = value;
        }

        public ushort Val
        {
            get => _rec.Val;
            set => _rec.Val = value;
        }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public byte Lan
        {
            get => _rec.Lan;
            set => _rec.Lan = value;
        }

        public ushort Seq
        {
            get => _rec.Seq;
            set => _rec.Seq = value;
        }

        public uint Colour
        {
            get => _rec.Colour;
            set => _rec.Colour = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
