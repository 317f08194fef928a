/*
 * Holds one TXAP_DPA0 record and its record number. Eeref, Dept and Sp1 are exposed as strings,
 * read through ToStringUnpadded and written left-justified. Paycd, Year and Perno are passed
 * through as bytes. The ten numeric fields from Punit to Erniy are exposed only as spans.
 * UnderlyingRecord gives code in this assembly direct access to the same held record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_DPA0Model
    {
        private TXAP_DPA0 _rec;
        /// <summary>
        /// Returns a reference to _rec rather than a copy, so changing or replacing the record
        /// through it also changes what the properties return.
        /// </summary>
        internal ref TXAP_DPA0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed at construction, and only the record's contents can change
        /// afterwards.
        /// </summary>
        internal TXAP_DPA0Model(uint rrn, TXAP_DPA0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Eeref
        { 
            get                     => _rec.Eeref.ToStringUnpadded();
            // In this model Eeref is written left-justified, whereas TXAP_DPC0Model writes its
            // Eeref right-justified.
            set                     => value.ToTextLeftJustified(_rec.Eeref);
        }

        public byte Paycd
        { 
            get                     => _rec.Paycd;
            set                     => _rec.Paycd = value;
        }

        public string Dept
        { 
            get                     => _rec.Dept.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Dept);
        }

        public byte Year
        { 
            get                     => _rec.Year;
            set                     => _rec.Year = value;
        }

        public byte Perno
        { 
            get                     => _rec.Perno;
            set                     => _rec.Perno = value;
        }

        /// <summary>
        /// Punit through Erniy have no setters. To change them, write bytes into the returned span.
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
