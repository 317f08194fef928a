/*
 * Holds one TXAP_PER0 payroll record and its record number, exposing the record's members as
 * properties. Des, Copid, Aopid, Resp and Sp1 are written left-justified. Ref alone is written
 * right-justified with Text.ToTextRightJustified. The dates Edate, Cdate, Adate and Nadte are
 * Date2 values. Each date is paired with a time (Etime, Ctime, Atime, Natme) that is returned as
 * the record's own Span<byte>. UnderlyingRecord gives the services layer a reference to the same
 * _rec the setters change.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Payroll;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    //
    // Model for reading and writing TXAP_PER0.
    //

    public class TXAP_PER0Model
    {
        //
        // One copy of PER0 data per model.
        //

        TXAP_PER0 _rec;

        //
        // Provide access to underlying raw record, used by the services layer when performing updates.
        //

        internal ref TXAP_PER0 UnderlyingRecord => ref _rec;

        //
        // Constructor.
        //

        internal TXAP_PER0Model(uint rrn, TXAP_PER0 rec)
        {
            _rec = rec;
            // The record number is set once here and has no setter.
            RandomRecordNumber = rrn;
        }

        //
        // Propertise...
        //

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Ref is the only text property here that is written right-justified. Changing it to
            // match the others would change how Ref values are placed in the record.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public ushort Type
        {
            get => _rec.Type;
            // Type here is a ushort, so it accepts values from 0 to 65535 without checks.
            set => _rec.Type = value;
        }

        public ushort Num
        {
            get => _rec.Num;
            set => _rec.Num = value;
        }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public Date2 Edate
        {
            get => _rec.Edate;
            set => _rec.Edate = value;
        }

        /// <summary>
        /// Etime is returned as raw bytes, so it is not combined with Edate or converted.
        /// </summary>
        public Span<byte> Etime => _rec.Etime;

        public byte Flags
        {
            get => _rec.Flags;
            // Flags is one raw byte, not split into separate bools, so callers must set and test
            // its bits themselves.
            set => _rec.Flags = value;
        }

        public Date2 Cdate
        {
            get => _rec.Cdate;
            set => _rec.Cdate = value;
        }

        public Span<byte> Ctime => _rec.Ctime;

        public string Copid
        {
            get => Text.ToStringUnpadded(_rec.Copid);
            set => Text.ToTextLeftJustified(value, _rec.Copid);
        }

        public Date2 Adate
        {
            get => _rec.Adate;
            set => _rec.Adate = value;
        }

        /// <summary>
        /// Atime follows the same raw-byte pattern as Etime and Ctime.
        /// </summary>
        public Span<byte> Atime => _rec.Atime;

        public string Aopid
        {
            get => Text.ToStringUnpadded(_rec.Aopid);
            set => Text.ToTextLeftJustified(value, _rec.Aopid);
        }

        public Date2 Nadte
        {
            get => _rec.Nadte;
            set => _rec.Nadte = value;
        }

        /// <summary>
        /// Natme pairs with Nadte and is likewise left as raw bytes.
        /// </summary>
        public Span<byte> Natme => _rec.Natme;

        public string Resp
        {
            get => Text.ToStringUnpadded(_rec.Resp);
            // Resp uses the left-justified write, like Des, Copid and Aopid.
            set => Text.ToTextLeftJustified(value, _rec.Resp);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
