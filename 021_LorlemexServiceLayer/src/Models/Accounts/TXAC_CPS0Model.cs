/*
 * Wraps one TXAC_CPS0 record and its record number. Type and Cap pass straight through, while Oref
 * and Sp1 are converted with the unpadding and left-justifying string helpers. Inside the
 * assembly, the record is also reachable through UnderlyingRecord, which shares storage with these
 * properties.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CPS0Model
    {
        private TXAC_CPS0 _rec;

        internal ref TXAC_CPS0 UnderlyingRecord => ref _rec;
        internal TXAC_CPS0Model(uint rrn, TXAC_CPS0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Type {get => _rec.Type; set => _rec.Type = value;}
        public uint Cap {get => _rec.Cap; set => _rec.Cap = value;}
        public string Oref { get => _rec.Oref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Oref); }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
