/*
 * Maps one Entities.Payroll.TXAP_PER8 record and its record number onto public properties, each
 * reading or writing the private _rec field. Strings are produced by Text.ToStringUnpadded. On
 * write, every text member is left-justified by Text.ToTextLeftJustified except Ref, which uses
 * Text.ToTextRightJustified. UInt16, Byte and Date2 members pass through unchanged, while Etime,
 * Ctime, Atime and Natme are raw byte spans without setters. UnderlyingRecord gives internal code
 * a reference to the same _rec field, so changes made either way are visible to the other.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_PER8Model
    {
        private Entities.Payroll.TXAP_PER8 _rec;
        /// <summary>
        /// Assigning through this reference replaces the record behind every property below at
        /// once, but leaves RandomRecordNumber as constructed.
        /// </summary>
        internal ref Entities.Payroll.TXAP_PER8 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// Only code in this assembly can build the model, and neither argument is validated.
        /// </summary>
        internal TXAP_PER8Model(uint rrn, Entities.Payroll.TXAP_PER8 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set once by the constructor and never changed here, so it stays tied to the rrn passed
        /// in.
        /// </summary>
        public uint RandomRecordNumber { get; }

        #region Data Layer Interface

        /// <summary>
        /// Ref is the one text member written right-justified: it goes through
        /// Text.ToTextRightJustified, while Des and the rest use the left-justified helper. Reads
        /// use the same ToStringUnpadded call as the other text members.
        /// </summary>
        public String Ref
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ref);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextRightJustified(value, _rec.Ref);
            }
        }

        /// <summary>
        /// Type and Num are UInt16, 0 to 65535, stored without checks. Setting one from an int
        /// needs a cast, and (ushort)-1 becomes 65535.
        /// </summary>
        public UInt16 Type
        {
            get
            {
                return _rec.Type;
            }
            set
            {
                _rec.Type = value;
            }
        }

        public UInt16 Num
        {
            get
            {
                return _rec.Num;
            }
            set
            {
                _rec.Num = value;
            }
        }

        public String Des
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Des);
            }
        }

        /// <summary>
        /// Date2 values are assigned whole with no validation, and the getter hands back what is
        /// stored.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Edate
        {
            get
            {
                return _rec.Edate;
            }
            set
            {
                _rec.Edate = value;
            }
        }

        /// <summary>
        /// Etime, like Ctime, Atime and Natme, has no typed conversion or setter, unlike the Date2
        /// members next to it. Because Span&lt;byte&gt; is a ref struct, callers that need the
        /// bytes later must copy them, for example with ToArray().
        /// </summary>
        public Span<byte> Etime
        {
            get
            {
                return _rec.Etime;
            }
        }

        /// <summary>
        /// All eight bits of Flags are stored together as one Byte; no bit is interpreted or masked
        /// here.
        /// </summary>
        public Byte Flags
        {
            get
            {
                return _rec.Flags;
            }
            set
            {
                _rec.Flags = value;
            }
        }

        public Lorlemex.Kernel.Datatypes.Date2 Cdate
        {
            get
            {
                return _rec.Cdate;
            }
            set
            {
                _rec.Cdate = value;
            }
        }

        public Span<byte> Ctime
        {
            get
            {
                return _rec.Ctime;
            }
        }

        /// <summary>
        /// Copid and Aopid are set through the same left-justified helper as Des. The setter passes
        /// the record field to be filled instead of assigning a new value to it.
        /// </summary>
        public String Copid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Copid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Copid);
            }
        }

        public Lorlemex.Kernel.Datatypes.Date2 Adate
        {
            get
            {
                return _rec.Adate;
            }
            set
            {
                _rec.Adate = value;
            }
        }

        public Span<byte> Atime
        {
            get
            {
                return _rec.Atime;
            }
        }

        public String Aopid
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Aopid);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Aopid);
            }
        }

        /// <summary>
        /// Nadte follows the same pattern as Edate, Cdate and Adate: a Date2 with a setter, placed
        /// beside a raw span (Natme) with none. Setting one does not touch the other.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Nadte
        {
            get
            {
                return _rec.Nadte;
            }
            set
            {
                _rec.Nadte = value;
            }
        }

        public Span<byte> Natme
        {
            get
            {
                return _rec.Natme;
            }
        }

        public String Resp
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Resp);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Resp);
            }
        }

        /// <summary>
        /// Title through Prevn and Otitle through Oprev are independent properties. Setting one
        /// never changes another, and nothing here copies values between the two sets.
        /// </summary>
        public String Title
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Title);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Title);
            }
        }

        public String Fore
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Fore);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Fore);
            }
        }

        public String Name
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Name);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Name);
            }
        }

        public String Known
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Known);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Known);
            }
        }

        public String Postn
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Postn);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Postn);
            }
        }

        public String Prevn
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Prevn);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Prevn);
            }
        }

        public String Otitle
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Otitle);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Otitle);
            }
        }

        public String Ofore
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ofore);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Ofore);
            }
        }

        public String Oname
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Oname);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Oname);
            }
        }

        public String Oknown
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Oknown);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Oknown);
            }
        }

        public String Opost
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Opost);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Opost);
            }
        }

        public String Oprev
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Oprev);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Oprev);
            }
        }

        public String Sp1
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
            }
        }

        #endregion
    }
}
