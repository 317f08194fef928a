/*
 * Holds one TXAP_EDF0 record and its record number. Ref and Sp1 are exposed as strings and written
 * left-justified, Code is passed through as a byte, and the nine numeric fields from Punit to
 * Osamt are exposed only as spans.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EDF0Model
    {
        private TXAP_EDF0 _rec;
        /// <summary>
        /// Returns a reference to the held field, so the record can be changed or replaced in
        /// place.
        /// </summary>
        internal ref TXAP_EDF0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed at construction.
        /// </summary>
        internal TXAP_EDF0Model(uint rrn, TXAP_EDF0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        { 
            get                     => _rec.Ref.ToStringUnpadded();
            // Ref is written left-justified here, whereas the CAR0, CON0 and CON1 models write
            // their Ref right-justified.
            set                     => value.ToTextLeftJustified(_rec.Ref);
        }

        public byte Code
        { 
            get                     => _rec.Code;
            set                     => _rec.Code = value;
        }

        /// <summary>
        /// Punit through Osamt have no setter, so any change must be written through the returned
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
        
        public Span<byte> Osamt     => _rec.Osamt;        
        
        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
