/*
 * Maps one Entities.Payroll.TXAP_PER9 record and its record number onto public properties over the
 * private _rec field. From Ref through Resp it is laid out like TXAP_PER8Model, but with Ddt and
 * Dtm in place of Edate and Etime, and with Dby, Score and Nrpdt following Resp. Text is read with
 * Text.ToStringUnpadded and written left-justified, except Ref, which is right-justified. Numbers
 * and Date2 values pass through, while Dtm, Ctime, Atime and Natme are byte spans without setters.
 * Internal code can reach or replace the record through UnderlyingRecord.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    public class TXAP_PER9Model
    {
        private Entities.Payroll.TXAP_PER9 _rec;
        /// <summary>
        /// A ref to _rec, so changes made through it and through the properties below land in the
        /// same storage.
        /// </summary>
        internal ref Entities.Payroll.TXAP_PER9 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// Internal construction with no checks on either argument; the rrn becomes the read-only
        /// RandomRecordNumber.
        /// </summary>
        internal TXAP_PER9Model(uint rrn, Entities.Payroll.TXAP_PER9 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        #region Data Layer Interface

        /// <summary>
        /// Ref is the only member in this model written right-justified; reads use ToStringUnpadded
        /// like the others.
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
        /// Ddt is a Date2 with a setter, while Dtm below is a raw span with none, so the two are
        /// updated by different means.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Ddt
        {
            get
            {
                return _rec.Ddt;
            }
            set
            {
                _rec.Ddt = value;
            }
        }

        /// <summary>
        /// Span reads are bounds-checked: indexing Dtm at Dtm.Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Span<byte> Dtm
        {
            get
            {
                return _rec.Dtm;
            }
        }

        /// <summary>
        /// Flags is a single Byte, 0 to 255; an unchecked (byte)256 stores 0.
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
        /// Setting Nadte does not touch Natme; the span must be written separately if both are to
        /// change.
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
        /// Dby and Score are ordinary text members: strings in, left-justified by
        /// Text.ToTextLeftJustified into the record's field.
        /// </summary>
        public String Dby
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Dby);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Dby);
            }
        }

        public String Score
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Score);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Score);
            }
        }

        /// <summary>
        /// Nrpdt stores whatever Date2 is assigned; no ordering against Ddt, Cdate or the other
        /// dates is enforced.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Nrpdt
        {
            get
            {
                return _rec.Nrpdt;
            }
            set
            {
                _rec.Nrpdt = value;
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
