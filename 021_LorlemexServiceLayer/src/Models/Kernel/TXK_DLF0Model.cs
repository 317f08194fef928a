/*
 * Wraps one Entities.Kernel.TXK_DLF0 record, together with the record number it was built with,
 * behind public properties that each read or write the private _rec field. Byte, Date2 and Time3
 * members pass straight through. Text members go through Text.ToStringUnpadded on read and
 * Text.ToTextLeftJustified on write. Curgen and Last_backup_gen come back as raw byte spans with
 * no setter. Internal code can also reach or replace the whole record through the ref-returning
 * UnderlyingRecord, and every property then works on whatever that field holds.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
    public class TXK_DLF0Model
    {
        /// <summary>
        /// This is the only state the properties touch, and nothing here tracks which properties
        /// were changed. A caller that wants the edited record takes it from UnderlyingRecord.
        /// </summary>
        private Entities.Kernel.TXK_DLF0 _rec;
        /// <summary>
        /// Returns a reference to _rec itself, not its value. After ref var r = ref
        /// model.UnderlyingRecord; r.Failure_node = 5, model.Failure_node reads 5. Assigning a new
        /// record through it swaps what every property sees, while RandomRecordNumber stays the
        /// same.
        /// </summary>
        internal ref Entities.Kernel.TXK_DLF0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates models. rrn and rec are
        /// stored without checks, so zero or a repeated number is accepted.
        /// </summary>
        internal TXK_DLF0Model(uint rrn, Entities.Kernel.TXK_DLF0 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

		/// <summary>
		/// Date of start of current generation
		/// </summary>
        public Span<byte> Curgen
        {
            // There is no setter and no Date2 conversion, unlike Last_backup_date. These bytes can
            // only be changed by writing into the returned span.
            get
            {
                return _rec.Curgen;
            }
        }

        /// <summary>
        /// Byte setters store the value as given. C# needs a cast from int, and an unchecked
        /// (byte)300 stores 44.
        /// </summary>
        public Byte Failure_node
        {
            get
            {
                return _rec.Failure_node;
            }
            set
            {
                _rec.Failure_node = value;
            }
        }

        public Byte Failure_console
        {
            get
            {
                return _rec.Failure_console;
            }
            set
            {
                _rec.Failure_console = value;
            }
        }

        /// <summary>
        /// The setter never assigns the field itself; it passes the record's field to
        /// Text.ToTextLeftJustified to fill from value.
        /// </summary>
        public String Failure_userid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Failure_userid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Failure_userid);
            }
        }

        public String Failure_function
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Failure_function);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Failure_function);
            }
        }

        public Byte Failure_status
        {
            get
            {
                return _rec.Failure_status;
            }
            set
            {
                _rec.Failure_status = value;
            }
        }

        public Byte Failure_corrupt
        {
            get
            {
                return _rec.Failure_corrupt;
            }
            set
            {
                _rec.Failure_corrupt = value;
            }
        }

        public Lorlemex.Kernel.Datatypes.Date2 Last_backup_date
        {
            get
            {
                return _rec.Last_backup_date;
            }
            set
            {
                _rec.Last_backup_date = value;
            }
        }

        public Lorlemex.Kernel.Datatypes.Time3 Last_backup_time
        {
            get
            {
                return _rec.Last_backup_time;
            }
            set
            {
                _rec.Last_backup_time = value;
            }
        }

        public String Last_backup_userid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Last_backup_userid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Last_backup_userid);
            }
        }

        public Byte Last_backup_console
        {
            get
            {
                return _rec.Last_backup_console;
            }
            set
            {
                _rec.Last_backup_console = value;
            }
        }

        public Span<byte> Last_backup_gen
        {
            get
            {
                return _rec.Last_backup_gen;
            }
        }

        public Byte Last_backup_node
        {
            get
            {
                return _rec.Last_backup_node;
            }
            set
            {
                _rec.Last_backup_node = value;
            }
        }

        public String Last_backup_comment
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Last_backup_comment);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Last_backup_comment);
            }
        }

        public Lorlemex.Kernel.Datatypes.Date2 Last_reset
        {
            get
            {
                return _rec.Last_reset;
            }
            set
            {
                _rec.Last_reset = value;
            }
        }

        /// <summary>
        /// Here Sp1 is a Byte, whereas the payroll models expose their Sp1 as a string.
        /// </summary>
        public Byte Sp1
        {
            get
            {
                return _rec.Sp1;
            }
            set
            {
                _rec.Sp1 = value;
            }
        }
    }
}
