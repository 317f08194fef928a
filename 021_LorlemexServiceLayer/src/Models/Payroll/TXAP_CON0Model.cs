/*
 * Holds one TXAP_CON0 record together with its record number, and maps each record field to a
 * property. Text fields are read through ToStringUnpadded and written by handing the record field
 * to a justify call. Byte and bool fields are passed through unchanged. UnderlyingRecord lets code
 * in this assembly work on the held record directly, and property access sees the same state.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_CON0Model
    {
        private TXAP_CON0 _rec;
        /// <summary>
        /// Returns a reference to the _rec field rather than a copy, so assembly code can change or
        /// swap the whole record. Later property reads reflect that change.
        /// </summary>
        internal ref TXAP_CON0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is set only here. The record itself is the only part that can change
        /// afterwards.
        /// </summary>
        internal TXAP_CON0Model(uint rrn, TXAP_CON0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        { 
            get                     => _rec.Ref.ToStringUnpadded();
            // Ref is written right-justified, while Name, Addr, Home, Work, Mobil, Rel and Sp1 are
            // all written left-justified. The setter keeps no return value, so the stored text
            // comes only from what ToTextRightJustified writes into _rec.Ref.
            set                     => value.ToTextRightJustified(_rec.Ref);
        }

        public byte Type
        { 
            get                     => _rec.Type;
            set                     => _rec.Type = value;
        }

        public byte Count
        { 
            get                     => _rec.Count;
            set                     => _rec.Count = value;
        }

        public string Name
        { 
            get                     => _rec.Name.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Name);
        }

        public string Addr
        { 
            get                     => _rec.Addr.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Addr);
        }

        public string Home
        { 
            get                     => _rec.Home.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Home);
        }

        public string Work
        { 
            get                     => _rec.Work.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Work);
        }

        public string Mobil
        { 
            get                     => _rec.Mobil.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Mobil);
        }

        /// <summary>
        /// Flags_0 through Flags_3 are separate bool properties. Each one reads and writes only its
        /// own same-named record member.
        /// </summary>
        public bool Flags_0
        { 
            get                     => _rec.Flags_0;
            set                     => _rec.Flags_0 = value;
        }

        public bool Flags_1
        { 
            get                     => _rec.Flags_1;
            set                     => _rec.Flags_1 = value;
        }

        public bool Flags_2
        { 
            get                     => _rec.Flags_2;
            set                     => _rec.Flags_2 = value;
        }

        public bool Flags_3
        { 
            get                     => _rec.Flags_3;
            set                     => _rec.Flags_3 = value;
        }

        public string Rel
        { 
            get                     => _rec.Rel.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Rel);
        }

        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
