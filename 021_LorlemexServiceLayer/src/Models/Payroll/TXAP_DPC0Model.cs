/*
 * Holds one TXAP_DPC0 record and its record number, and maps each field to a property. Text fields
 * are read through ToStringUnpadded and written by a justify call into the record field. Code is
 * passed through as a ushort, and the ten numeric fields are exposed only as spans.
 * UnderlyingRecord gives code in this assembly direct access to the same record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_DPC0Model
    {
        private TXAP_DPC0 _rec;
        /// <summary>
        /// Returns a reference to the held field, so the record can be changed or replaced in
        /// place.
        /// </summary>
        internal ref TXAP_DPC0 UnderlyingRecord => ref _rec;

        internal TXAP_DPC0Model(uint rrn, TXAP_DPC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Eeref
        { 
            get                     => _rec.Eeref.ToStringUnpadded();
            // Eeref is written right-justified here, unlike the left-justified Eeref in
            // TXAP_DPA0Model and the other text properties in this model.
            set                     => value.ToTextRightJustified(_rec.Eeref);
        }

        public ushort Code
        { 
            get                     => _rec.Code;
            set                     => _rec.Code = value;
        }

        public string Dept
        { 
            get                     => _rec.Dept.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Dept);
        }

        /// <summary>
        /// These span properties have no setter, so any change must be written through the returned
        /// span.
        /// </summary>
        public Span<byte> Punit     => _rec.Punit;        
        
        public Span<byte> Vunit     => _rec.Vunit;        
        
        public Span<byte> Pcash     => _rec.Pcash;        
        
        public Span<byte> Vcash     => _rec.Vcash;        
        
        public Span<byte> Unper     => _rec.Unper;        
        
        public Span<byte> Cshpr     => _rec.Cshpr;        
        
        public Span<byte> Unytd     => _rec.Unytd;        
        
        public Span<byte> Chytd     => _rec.Chytd;        
        
        public Span<byte> Ernip     => _rec.Ernip;        
        
        public Span<byte> Erniy     => _rec.Erniy;        
        
        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
