/*
 * Holds one TXAP_DSC1 record and its record number. Type, Code, Des, Shift and Sp1 are exposed as
 * strings, read through ToStringUnpadded and written left-justified into the record. Rtp, Nent,
 * Nreq, Paytp and the two flags are passed through unchanged. The six numeric fields from Bhrs to
 * Aohrs are exposed only as spans. UnderlyingRecord gives code in this assembly direct access to
 * the same held record.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_DSC1Model
    {
        private TXAP_DSC1 _rec;
        /// <summary>
        /// Returns a reference to the _rec field itself. Changing or replacing the record through
        /// it is reflected in every later property read.
        /// </summary>
        internal ref TXAP_DSC1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed here, and only the record's contents can change afterwards.
        /// </summary>
        internal TXAP_DSC1Model(uint rrn, TXAP_DSC1 rec)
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
        /// Nent and Nreq are stored exactly as given. This model does not check either value
        /// against the other or against any range.
        /// </summary>
        public byte Nent
        { 
            get                     => _rec.Nent;
            set                     => _rec.Nent = value;
        }

        public byte Nreq
        { 
            get                     => _rec.Nreq;
            set                     => _rec.Nreq = value;
        }

        public byte Paytp
        { 
            get                     => _rec.Paytp;
            set                     => _rec.Paytp = value;
        }

        /// <summary>
        /// Bhrs, Ohrs, Wbhrs, Wohrs, Abhrs and Aohrs have no setters. To change them, write bytes
        /// through the returned span.
        /// </summary>
        public Span<byte> Bhrs      => _rec.Bhrs;        
        
        public Span<byte> Ohrs      => _rec.Ohrs;        
        
        public Span<byte> Wbhrs     => _rec.Wbhrs;        
        
        public Span<byte> Wohrs     => _rec.Wohrs;        
        
        public Span<byte> Abhrs     => _rec.Abhrs;        
        
        public Span<byte> Aohrs     => _rec.Aohrs;        
        
        /// <summary>
        /// Fb1_0 and Fb1_1 each read and write only their own same-named record member.
        /// </summary>
        public bool Fb1_0
        { 
            get                     => _rec.Fb1_0;
            set                     => _rec.Fb1_0 = value;
        }

        public bool Fb1_1
        { 
            get                     => _rec.Fb1_1;
            set                     => _rec.Fb1_1 = value;
        }

        public string Shift
        { 
            get                     => _rec.Shift.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Shift);
        }

        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
