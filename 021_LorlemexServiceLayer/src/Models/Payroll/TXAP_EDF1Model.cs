/*
 * Holds one TXAP_EDF1 record and its record number. Ref and Sp1 are exposed as strings, read
 * through ToStringUnpadded and written left-justified. Code, Cmem, Jdate and Ldate are passed
 * through unchanged. The eleven numeric fields from Preee to Erytd are exposed only as spans.
 * UnderlyingRecord gives code in this assembly direct access to the same record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_EDF1Model
    {
        private TXAP_EDF1 _rec;
        /// <summary>
        /// Returns a reference to _rec, so changing or replacing the record through it affects what
        /// every property returns.
        /// </summary>
        internal ref TXAP_EDF1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is set only here, and only the record's contents can change
        /// afterwards.
        /// </summary>
        internal TXAP_EDF1Model(uint rrn, TXAP_EDF1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        { 
            get                     => _rec.Ref.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Ref);
        }

        public byte Code
        { 
            get                     => _rec.Code;
            set                     => _rec.Code = value;
        }

        public byte Cmem
        { 
            get                     => _rec.Cmem;
            set                     => _rec.Cmem = value;
        }

        /// <summary>
        /// Preee through Erytd have no setter, so any change must be written through the returned
        /// span.
        /// </summary>
        public Span<byte> Preee     => _rec.Preee;        
        
        public Span<byte> Preer     => _rec.Preer;        
        
        public Span<byte> Eeapr     => _rec.Eeapr;        
        
        public Span<byte> Erapr     => _rec.Erapr;        
        
        public Span<byte> Eeded     => _rec.Eeded;        
        
        public Span<byte> Erded     => _rec.Erded;        
        
        public Span<byte> Maxpp     => _rec.Maxpp;        
        
        public Span<byte> Eeper     => _rec.Eeper;        
        
        public Span<byte> Erper     => _rec.Erper;        
        
        public Span<byte> Eeytd     => _rec.Eeytd;        
        
        public Span<byte> Erytd     => _rec.Erytd;        
        
        /// <summary>
        /// Jdate and Ldate are stored exactly as given. This model does not check their order
        /// against each other.
        /// </summary>
        public Date2 Jdate
        { 
            get                     => _rec.Jdate;
            set                     => _rec.Jdate = value;
        }

        public Date2 Ldate
        { 
            get                     => _rec.Ldate;
            set                     => _rec.Ldate = value;
        }

        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
