/*
 * Wraps one TXAC_CPM0 record and its record number. It converts its three text fields, and returns
 * Crate and Margin as spans with no setter.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CPM0Model
    {
        private TXAC_CPM0 _rec;

        internal ref TXAC_CPM0 UnderlyingRecord => ref _rec;
        internal TXAC_CPM0Model(uint rrn, TXAC_CPM0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Osc { get => _rec.Osc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Osc); }
        /// <summary>
        /// Pgc is the only field here written with ToTextRightJustified; Osc and Sp1 use the
        /// left-justified helper.
        /// </summary>
        public string Pgc { get => _rec.Pgc.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Pgc); }
        public Span<byte> Crate { get => _rec.Crate; }
        public Span<byte> Margin { get => _rec.Margin; }
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
