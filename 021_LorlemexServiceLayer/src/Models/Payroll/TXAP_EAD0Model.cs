/*
 * Holds one TXAP_EAD0 record and its record number, exposes its single Abs field as a span, and
 * gives code in this assembly direct access to the record through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EAD0Model
    {
        private TXAP_EAD0 _rec;
        internal ref TXAP_EAD0 UnderlyingRecord => ref _rec;

        internal TXAP_EAD0Model(uint rrn, TXAP_EAD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public Span<byte> Abs       => _rec.Abs;        
        
    }
}
