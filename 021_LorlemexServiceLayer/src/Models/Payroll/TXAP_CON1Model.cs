/*
 * Holds one TXAP_CON1 record and its record number, and maps each record field to a property. Text
 * fields are read through ToStringUnpadded and written by passing the record field to a justify
 * call, while Type and Count are passed through as bytes. It has the same layout as TXAP_CON0Model
 * except that it has no Mobil, flag or Rel properties.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_CON1Model
    {
        private TXAP_CON1 _rec;
        /// <summary>
        /// Returns a reference to the held field itself, so assembly code can change or replace the
        /// record, and later property reads show that change.
        /// </summary>
        internal ref TXAP_CON1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number cannot change after this point, because RandomRecordNumber is
        /// get-only.
        /// </summary>
        internal TXAP_CON1Model(uint rrn, TXAP_CON1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        { 
            get                     => _rec.Ref.ToStringUnpadded();
            // Ref is right-justified, while every other text property here is left-justified.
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

        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
