/*
 * Wraps one TXAC_CSD0 record and its record number. Mcc and Star are bytes passed straight
 * through. Pcar, Des and Sp1 are read through ToStringUnpadded and written through
 * ToTextLeftJustified, whose result the setters do not keep.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CSD0Model
    {
        private TXAC_CSD0 _rec;

        internal ref TXAC_CSD0 UnderlyingRecord => ref _rec;
        internal TXAC_CSD0Model(uint rrn, TXAC_CSD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Mcc {get => _rec.Mcc; set => _rec.Mcc = value;}
        public string Pcar { get => _rec.Pcar.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Pcar); }
        public byte Star {get => _rec.Star; set => _rec.Star = value;}
        public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
