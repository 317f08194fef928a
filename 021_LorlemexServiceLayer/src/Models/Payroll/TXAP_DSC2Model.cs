/*
 * Holds one TXAP_DSC2 record and its record number. Type, Code, Des and Sp1 are exposed as
 * strings, read through ToStringUnpadded and written left-justified. Rtp is passed through as a
 * byte, while Years, Spr1 and Hent are exposed only as spans.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_DSC2Model
    {
        private TXAP_DSC2 _rec;
        /// <summary>
        /// Returns a reference to the held field, so the record can be changed or replaced in
        /// place, and the properties see the result.
        /// </summary>
        internal ref TXAP_DSC2 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is set once here and cannot be reassigned.
        /// </summary>
        internal TXAP_DSC2Model(uint rrn, TXAP_DSC2 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Type
        { 
            get                     => _rec.Type.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Type);
        }

        public string Code
        { 
            get                     => _rec.Code.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Code);
        }

        public string Des
        { 
            get                     => _rec.Des.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Des);
        }

        public byte Rtp
        { 
            get                     => _rec.Rtp;
            set                     => _rec.Rtp = value;
        }

        /// <summary>
        /// Years, Spr1 and Hent have no setter, so they are changed by writing through the returned
        /// span.
        /// </summary>
        public Span<byte> Years     => _rec.Years;        
        
        public Span<byte> Spr1      => _rec.Spr1;        
        
        public Span<byte> Hent      => _rec.Hent;        
        
        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
