/*
 * Holds one TXAP_CAR0 record along with the record number it was created with, and exposes every
 * record field as a property. Text fields are read back through ToStringUnpadded and written
 * through a justify call into the record's own field. Byte, ushort, Date2, Clock and flag fields
 * are passed straight through, and the remaining numeric fields are exposed only as spans. Code in
 * this assembly builds the model from a record and can also reach that record through
 * UnderlyingRecord, so property edits and direct record edits work on the same held state.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_CAR0Model
    {
        private TXAP_CAR0 _rec;
        /// <summary>
        /// Returns a reference to the _rec field itself rather than a copy of its value. A caller
        /// can therefore change or replace the record this model holds, and later property reads
        /// see that change.
        /// </summary>
        internal ref TXAP_CAR0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed here for the life of the model because RandomRecordNumber has
        /// no setter. After construction, only the record's contents can change.
        /// </summary>
        internal TXAP_CAR0Model(uint rrn, TXAP_CAR0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        { 
            get                     => _rec.Ref.ToStringUnpadded();
            // Ref is the only text field in this model that is written right-justified; every
            // other text property uses ToTextLeftJustified. The setter discards any return value,
            // so the stored text comes only from what the call writes into _rec.Ref.
            set                     => value.ToTextRightJustified(_rec.Ref);
        }

        public string Des
        { 
            get                     => _rec.Des.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Des);
        }

        public string Reg
        { 
            get                     => _rec.Reg.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Reg);
        }

        public string Co2
        { 
            get                     => _rec.Co2.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Co2);
        }

        public byte Fuel
        { 
            get                     => _rec.Fuel;
            set                     => _rec.Fuel = value;
        }

        /// <summary>
        /// Price, Value and Fuel_value have no setter. To change them, write bytes through the
        /// returned span.
        /// </summary>
        public Span<byte> Price     => _rec.Price;        
        
        public Date2 Fdate
        { 
            get                     => _rec.Fdate;
            set                     => _rec.Fdate = value;
        }

        public Date2 Tdate
        { 
            get                     => _rec.Tdate;
            set                     => _rec.Tdate = value;
        }

        public Span<byte> Value     => _rec.Value;        
        
        public Span<byte> Fuel_value => _rec.Fuel_value;        
        
        public Date2 Fuel_fdate
        { 
            get                     => _rec.Fuel_fdate;
            set                     => _rec.Fuel_fdate = value;
        }

        public Date2 Fuel_tdate
        { 
            get                     => _rec.Fuel_tdate;
            set                     => _rec.Fuel_tdate = value;
        }

        /// <summary>
        /// Fb1_0, Fb1_1 and Fb1_2 each read and write their own same-named record member, with no
        /// combined flag value in between.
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

        public bool Fb1_2
        { 
            get                     => _rec.Fb1_2;
            set                     => _rec.Fb1_2 = value;
        }

        public string Cuser
        { 
            get                     => _rec.Cuser.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Cuser);
        }

        public Clock Cclk
        { 
            get                     => _rec.Cclk;
            set                     => _rec.Cclk = value;
        }

        public string Lauser
        { 
            get                     => _rec.Lauser.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Lauser);
        }

        public Clock Laclk
        { 
            get                     => _rec.Laclk;
            set                     => _rec.Laclk = value;
        }

        public Date2 Rdate
        { 
            get                     => _rec.Rdate;
            set                     => _rec.Rdate = value;
        }

        public ushort Zem
        { 
            get                     => _rec.Zem;
            set                     => _rec.Zem = value;
        }

        public string Sp1
        { 
            get                     => _rec.Sp1.ToStringUnpadded();
            set                     => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
