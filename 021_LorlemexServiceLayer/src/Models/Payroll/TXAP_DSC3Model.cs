/*
 * Holds one TXAP_DSC3 record and its record number. Type, Code, Des and Sp1 are exposed as
 * strings, read through ToStringUnpadded and written left-justified. Rtp is passed through as a
 * byte, while Years, Spr1 and Spall are exposed only as spans.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_DSC3Model
    {
        private TXAP_DSC3 _rec;
        /// <summary>
        /// Returns a reference to _rec rather than a copy, so changes made through it are seen by
        /// every property.
        /// </summary>
        internal ref TXAP_DSC3 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed at construction and cannot change afterwards.
        /// </summary>
        internal TXAP_DSC3Model(uint rrn, TXAP_DSC3 rec)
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
        /// These three fields have no setter, so they are changed by writing bytes through the
        /// returned span.
        /// </summary>
        public Span<byte> Years     => _rec.Years;        
        
        public Span<byte> Spr1      => _rec.Spr1;        
        
        public Span<byte> Spall     => _rec.Spall;        
        
        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
