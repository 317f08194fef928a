/*
 * Holds one TXAP_DSC0 record and its record number. Type, Code, Des, Adsc1 and Sp1 are exposed as
 * strings, read through ToStringUnpadded and written left-justified into the record's fields. Rtp
 * and Fb1_0 are passed through unchanged. UnderlyingRecord lets code in this assembly reach the
 * same record directly.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_DSC0Model
    {
        private TXAP_DSC0 _rec;
        /// <summary>
        /// Returns a reference to _rec, not a copy, so the whole record can be changed or swapped
        /// here.
        /// </summary>
        internal ref TXAP_DSC0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed at construction because RandomRecordNumber has no setter.
        /// </summary>
        internal TXAP_DSC0Model(uint rrn, TXAP_DSC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Type
        { 
            get                     => _rec.Type.ToStringUnpadded();
            // This model has no right-justified field; every text setter passes its record field
            // to ToTextLeftJustified.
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

        public string Adsc1
        { 
            get                     => _rec.Adsc1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Adsc1);
        }

        public bool Fb1_0
        { 
            get                     => _rec.Fb1_0;
            set                     => _rec.Fb1_0 = value;
        }

        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
