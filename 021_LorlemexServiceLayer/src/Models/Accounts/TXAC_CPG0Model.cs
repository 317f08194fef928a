/*
 * Wraps one TXAC_CPG0 record with its record number. Its text fields go through the unpadding and
 * left-justifying helpers, its dates pass straight through, and Fdes is handed out as a span.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CPG0Model
    {
        private TXAC_CPG0 _rec;

        internal ref TXAC_CPG0 UnderlyingRecord => ref _rec;
        internal TXAC_CPG0Model(uint rrn, TXAC_CPG0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }
        /// <summary>
        /// Fdes has no setter and no conversion, unlike Des. It is returned as Span&lt;byte&gt;, so
        /// any change goes through that span or through UnderlyingRecord.
        /// </summary>
        public Span<byte> Fdes { get => _rec.Fdes; }
        public string Ccode { get => _rec.Ccode.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Ccode); }
        public Date2 Sdat { get => _rec.Sdat; set => _rec.Sdat = value;}
        public Date2 Edat { get => _rec.Edat; set => _rec.Edat = value;}
        public uint External_stock_price_group {get => _rec.External_stock_price_group; set => _rec.External_stock_price_group = value;}
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
