/*
 * Wraps fixed-layout payroll record entities, each paired with a record number given at
 * construction, behind properties that convert between the record's fields and ordinary .NET
 * values. Each model keeps its record in one private field. The public properties read and write
 * that field, and the internal UnderlyingRecord ref gives same-assembly code direct access to the
 * same storage, so an edit made either way is seen by the other. Text fields go through the Text
 * helpers on both read and write. Numbers, flags and Date2 values pass straight through, and some
 * fields are exposed only as byte spans. The six classes follow one pattern and differ only in
 * their fields.
 */
using Lorlemex.ServiceLayer.Entities.Payroll;
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
#region TXAP_PER1
/// <summary>
/// Model over a TXAP_PER1 record. Besides the header fields it shares with most classes here, it
/// carries Name, Score and Napdt. No setter validates a value or links two fields, so each
/// assignment changes exactly one field of the record.
/// </summary>
public class TXAP_PER1Model
    {
        /// <summary>
        /// The only storage for this model's record. Every property and UnderlyingRecord go through
        /// this one field, so the class has no second copy to keep in sync.
        /// </summary>
        private TXAP_PER1 _rec;
        /// <summary>
        /// Returns a reference to _rec itself rather than its value. Same-assembly code can read,
        /// change or replace the whole record in place, and the public properties then return
        /// whatever was written there.
        /// </summary>
        internal ref TXAP_PER1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only code inside this assembly can build a model. The rrn value is stored
        /// as given with no check, so zero or a number already used by another model is accepted.
        /// </summary>
        internal TXAP_PER1Model(uint rrn, TXAP_PER1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and assigned only in the constructor. The number stays fixed for the model's
        /// lifetime, even when the record behind it is replaced through UnderlyingRecord.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// The setter uses ToTextRightJustified, while every other text setter in this class uses
        /// ToTextLeftJustified. The getter uses ToStringUnpadded like the rest, so the alignment
        /// difference exists only on the write side.
        /// </summary>
        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        /// <summary>
        /// Plain numeric fields such as Type and Num are copied to and from the record with no
        /// conversion or range check, so any ushort value from 0 to 65535 is stored as given.
        /// </summary>
        public ushort Type
        {
            get => _rec.Type;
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

        /// <summary>
        /// Date2 values pass through unchanged. The model does no conversion or validation of dates
        /// and leaves that to Date2 itself.
        /// </summary>
        public Date2 Appdt
        {
            get => _rec.Appdt;
            set => _rec.Appdt = value;
        }

        /// <summary>
        /// Exposed only as a byte span, with no conversion and no setter. Callers work with the
        /// record's raw bytes for this time field and must follow its stored format themselves;
        /// Ctime, Atime and Natme work the same way.
        /// </summary>
        public Span<byte> Apptm => _rec.Apptm;

        /// <summary>
        /// The whole flags byte is read and written as one value. No bit is named, masked or
        /// checked here, so a caller changing one bit must read, modify and write back the full
        /// byte.
        /// </summary>
        public byte Flags
        {
            get => _rec.Flags;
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

        public Span<byte> Atime => _rec.Atime;

        public string Aopid
        {
            get => Text.ToStringUnpadded(_rec.Aopid);
            set => Text.ToTextLeftJustified(value, _rec.Aopid);
        }

        /// <summary>
        /// Nadte is a separate Date2 field from Adate and Cdate; setting one never adjusts the
        /// others.
        /// </summary>
        public Date2 Nadte
        {
            get => _rec.Nadte;
            set => _rec.Nadte = value;
        }

        public Span<byte> Natme => _rec.Natme;

        public string Resp
        {
            get => Text.ToStringUnpadded(_rec.Resp);
            set => Text.ToTextLeftJustified(value, _rec.Resp);
        }

        /// <summary>
        /// Name and Score follow the same left-justified write and unpadded read as the header's
        /// text fields.
        /// </summary>
        public string Name
        {
            get => Text.ToStringUnpadded(_rec.Name);
            set => Text.ToTextLeftJustified(value, _rec.Name);
        }

        public string Score
        {
            get => Text.ToStringUnpadded(_rec.Score);
            set => Text.ToTextLeftJustified(value, _rec.Score);
        }

        public Date2 Napdt
        {
            get => _rec.Napdt;
            set => _rec.Napdt = value;
        }

        /// <summary>
        /// Sp1 is handled like any other text field: left-justified on write, unpadded on read.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    #endregion TXAP_PER1
#region TXAP_PER3
/// <summary>
/// Model over a TXAP_PER3 record, built like TXAP_PER1Model with the same header fields, the same
/// Ref alignment rule, and the same internal constructor and ref accessor. Its own fields are
/// Csdte/Cstme, Cref, Subj, Cedte/Cetme, Pname and Cost.
/// </summary>
public class TXAP_PER3Model
    {
        private TXAP_PER3 _rec;
        /// <summary>
        /// Same in-place reference as in the other models. A caller that assigns through the
        /// returned ref replaces the data that every property of this instance reads.
        /// </summary>
        internal ref TXAP_PER3 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Stores rrn and rec as given; nothing is checked or derived at construction.
        /// </summary>
        internal TXAP_PER3Model(uint rrn, TXAP_PER3 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Right-justified on write, as Ref is in every model in this file.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public ushort Type
        {
            get => _rec.Type;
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

        /// <summary>
        /// Csdte and Cedte are independent Date2 fields. Nothing here keeps one before the other.
        /// </summary>
        public Date2 Csdte
        {
            get => _rec.Csdte;
            set => _rec.Csdte = value;
        }

        public Span<byte> Cstme => _rec.Cstme;

        public byte Flags
        {
            get => _rec.Flags;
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

        public Span<byte> Natme => _rec.Natme;

        public string Resp
        {
            get => Text.ToStringUnpadded(_rec.Resp);
            set => Text.ToTextLeftJustified(value, _rec.Resp);
        }

        public string Cref
        {
            get => Text.ToStringUnpadded(_rec.Cref);
            set => Text.ToTextLeftJustified(value, _rec.Cref);
        }

        public string Subj
        {
            get => Text.ToStringUnpadded(_rec.Subj);
            set => Text.ToTextLeftJustified(value, _rec.Subj);
        }

        public Date2 Cedte
        {
            get => _rec.Cedte;
            set => _rec.Cedte = value;
        }

        public Span<byte> Cetme => _rec.Cetme;

        public string Pname
        {
            get => Text.ToStringUnpadded(_rec.Pname);
            set => Text.ToTextLeftJustified(value, _rec.Pname);
        }

        /// <summary>
        /// Cost is offered only as raw bytes, so any numeric reading or writing of it happens
        /// outside this class.
        /// </summary>
        public Span<byte> Cost => _rec.Cost;

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    #endregion TXAP_PER3
#region TXAP_PER4
/// <summary>
/// Model over a TXAP_PER4 record. It has the shared header fields plus Loc, Lmdte and Nmdte, each
/// mapped one-to-one onto the record with the same conversions as the other models.
/// </summary>
public class TXAP_PER4Model
    {
        private TXAP_PER4 _rec;
        /// <summary>
        /// In-place reference to the record, as in the other models.
        /// </summary>
        internal ref TXAP_PER4 UnderlyingRecord => ref _rec;

        internal TXAP_PER4Model(uint rrn, TXAP_PER4 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Right-justified on write, unlike this class's other text fields.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public ushort Type
        {
            get => _rec.Type;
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
        /// Etime is raw bytes paired with the Edate field above it. The model keeps no link between
        /// the two, so callers must update both when they change one.
        /// </summary>
        public Span<byte> Etime => _rec.Etime;

        public byte Flags
        {
            get => _rec.Flags;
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

        public Span<byte> Natme => _rec.Natme;

        public string Resp
        {
            get => Text.ToStringUnpadded(_rec.Resp);
            set => Text.ToTextLeftJustified(value, _rec.Resp);
        }

        public string Loc
        {
            get => Text.ToStringUnpadded(_rec.Loc);
            set => Text.ToTextLeftJustified(value, _rec.Loc);
        }

        /// <summary>
        /// Lmdte and Nmdte are independent Date2 fields. Setting one never adjusts the other, and
        /// no order between them is enforced.
        /// </summary>
        public Date2 Lmdte
        {
            get => _rec.Lmdte;
            set => _rec.Lmdte = value;
        }

        public Date2 Nmdte
        {
            get => _rec.Nmdte;
            set => _rec.Nmdte = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    #endregion TXAP_PER4
#region TXAP_PER5
/// <summary>
/// Model over a TXAP_PER5 record. It has the shared header fields plus Ltype and Reas, with the
/// same conversions and the same in-place ref accessor as the other models.
/// </summary>
public class TXAP_PER5Model
    {
        private TXAP_PER5 _rec;
        internal ref TXAP_PER5 UnderlyingRecord => ref _rec;

        internal TXAP_PER5Model(uint rrn, TXAP_PER5 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Right-justified on write; the other text setters here are left-justified.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public ushort Type
        {
            get => _rec.Type;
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

        public Span<byte> Etime => _rec.Etime;

        public byte Flags
        {
            get => _rec.Flags;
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

        public Span<byte> Natme => _rec.Natme;

        public string Resp
        {
            get => Text.ToStringUnpadded(_rec.Resp);
            set => Text.ToTextLeftJustified(value, _rec.Resp);
        }

        /// <summary>
        /// Ltype is a raw byte with no check on its value, so any value from 0 to 255 is stored as
        /// given.
        /// </summary>
        public byte Ltype
        {
            get => _rec.Ltype;
            set => _rec.Ltype = value;
        }

        /// <summary>
        /// Reas is left-justified on write and unpadded on read, like the other text fields.
        /// </summary>
        public string Reas
        {
            get => Text.ToStringUnpadded(_rec.Reas);
            set => Text.ToTextLeftJustified(value, _rec.Reas);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    #endregion TXAP_PER5
#region TXAP_PER11
/// <summary>
/// Model over a TXAP_PER11 record, the widest one here. After the shared header it holds a group of
/// text fields and six hour fields as byte spans, then a parallel group of X-prefixed fields of the
/// same kinds, and ends with Sp2. The two groups are separate record fields; setting one never
/// copies into or compares with its X counterpart.
/// </summary>
public class TXAP_PER11Model
    {
        private TXAP_PER11 _rec;
        internal ref TXAP_PER11 UnderlyingRecord => ref _rec;

        internal TXAP_PER11Model(uint rrn, TXAP_PER11 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Right-justified on write, as Ref is in every model.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public ushort Type
        {
            get => _rec.Type;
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

        public Span<byte> Etime => _rec.Etime;

        public byte Flags
        {
            get => _rec.Flags;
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

        public Span<byte> Natme => _rec.Natme;

        public string Resp
        {
            get => Text.ToStringUnpadded(_rec.Resp);
            set => Text.ToTextLeftJustified(value, _rec.Resp);
        }

        /// <summary>
        /// Comp through Ebasis use the same left-justified write and unpadded read as the header's
        /// text fields.
        /// </summary>
        public string Comp
        {
            get => Text.ToStringUnpadded(_rec.Comp);
            set => Text.ToTextLeftJustified(value, _rec.Comp);
        }

        public string Cwloc
        {
            get => Text.ToStringUnpadded(_rec.Cwloc);
            set => Text.ToTextLeftJustified(value, _rec.Cwloc);
        }

        public string Cdept
        {
            get => Text.ToStringUnpadded(_rec.Cdept);
            set => Text.ToTextLeftJustified(value, _rec.Cdept);
        }

        public string Csect
        {
            get => Text.ToStringUnpadded(_rec.Csect);
            set => Text.ToTextLeftJustified(value, _rec.Csect);
        }

        public string Cjobt
        {
            get => Text.ToStringUnpadded(_rec.Cjobt);
            set => Text.ToTextLeftJustified(value, _rec.Cjobt);
        }

        public string Grade
        {
            get => Text.ToStringUnpadded(_rec.Grade);
            set => Text.ToTextLeftJustified(value, _rec.Grade);
        }

        public string Repto
        {
            get => Text.ToStringUnpadded(_rec.Repto);
            set => Text.ToTextLeftJustified(value, _rec.Repto);
        }

        public string Ctype
        {
            get => Text.ToStringUnpadded(_rec.Ctype);
            set => Text.ToTextLeftJustified(value, _rec.Ctype);
        }

        public string Etype
        {
            get => Text.ToStringUnpadded(_rec.Etype);
            set => Text.ToTextLeftJustified(value, _rec.Etype);
        }

        public string Ebasis
        {
            get => Text.ToStringUnpadded(_rec.Ebasis);
            set => Text.ToTextLeftJustified(value, _rec.Ebasis);
        }

        /// <summary>
        /// The six hour fields are raw bytes with no conversion or setter. Callers must decode and
        /// encode them in the record's own format.
        /// </summary>
        public Span<byte> Bhrs => _rec.Bhrs;

        public Span<byte> Ohrs => _rec.Ohrs;

        public Span<byte> Wbhrs => _rec.Wbhrs;

        public Span<byte> Wohrs => _rec.Wohrs;

        public Span<byte> Abhrs => _rec.Abhrs;

        public Span<byte> Aohrs => _rec.Aohrs;

        /// <summary>
        /// Sp1 sits between the two groups of fields and is handled like any other text field.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        /// <summary>
        /// Xcomp through Xebasis mirror Comp through Ebasis in kind and conversion but are stored
        /// separately. Changing Comp leaves Xcomp as it was.
        /// </summary>
        public string Xcomp
        {
            get => Text.ToStringUnpadded(_rec.Xcomp);
            set => Text.ToTextLeftJustified(value, _rec.Xcomp);
        }

        public string Xcwloc
        {
            get => Text.ToStringUnpadded(_rec.Xcwloc);
            set => Text.ToTextLeftJustified(value, _rec.Xcwloc);
        }

        public string Xcdept
        {
            get => Text.ToStringUnpadded(_rec.Xcdept);
            set => Text.ToTextLeftJustified(value, _rec.Xcdept);
        }

        public string Xcsect
        {
            get => Text.ToStringUnpadded(_rec.Xcsect);
            set => Text.ToTextLeftJustified(value, _rec.Xcsect);
        }

        public string Xcjobt
        {
            get => Text.ToStringUnpadded(_rec.Xcjobt);
            set => Text.ToTextLeftJustified(value, _rec.Xcjobt);
        }

        public string Xgrade
        {
            get => Text.ToStringUnpadded(_rec.Xgrade);
            set => Text.ToTextLeftJustified(value, _rec.Xgrade);
        }

        public string Xrepto
        {
            get => Text.ToStringUnpadded(_rec.Xrepto);
            set => Text.ToTextLeftJustified(value, _rec.Xrepto);
        }

        public string Xctype
        {
            get => Text.ToStringUnpadded(_rec.Xctype);
            set => Text.ToTextLeftJustified(value, _rec.Xctype);
        }

        public string Xetype
        {
            get => Text.ToStringUnpadded(_rec.Xetype);
            set => Text.ToTextLeftJustified(value, _rec.Xetype);
        }

        public string Xebasis
        {
            get => Text.ToStringUnpadded(_rec.Xebasis);
            set => Text.ToTextLeftJustified(value, _rec.Xebasis);
        }

        /// <summary>
        /// The X hour spans mirror Bhrs through Aohrs as raw bytes. Their names are not a simple X
        /// prefix on each one; Xwhrs sits where Wbhrs does.
        /// </summary>
        public Span<byte> Xbhrs => _rec.Xbhrs;

        public Span<byte> Xohrs => _rec.Xohrs;

        public Span<byte> Xwhrs => _rec.Xwhrs;

        public Span<byte> Xwohrs => _rec.Xwohrs;

        public Span<byte> Xabhrs => _rec.Xabhrs;

        public Span<byte> Xaohrs => _rec.Xaohrs;

        /// <summary>
        /// Sp2 is the last text field of the record and follows the same conversion as Sp1.
        /// </summary>
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
    #endregion TXAP_PER11
#region TXAP_PER21
/// <summary>
/// Model over a TXAP_PER21 record, which shares only part of the common header. It has Ref and
/// Type, but No instead of Num, two bool flags instead of a Flags byte, no Copid or Aopid, and no
/// byte spans. It then holds Est, Fdate/Tdate, Subj, Qual, Grade and the Adate/Edate pair.
/// </summary>
public class TXAP_PER21Model
    {
        private TXAP_PER21 _rec;
        /// <summary>
        /// In-place reference to the record, as in the other models.
        /// </summary>
        internal ref TXAP_PER21 UnderlyingRecord => ref _rec;

        internal TXAP_PER21Model(uint rrn, TXAP_PER21 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            // Right-justified on write, matching Ref in the other models.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        public ushort Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        /// <summary>
        /// Named No here rather than Num; it is the same ushort pass-through with no range check.
        /// </summary>
        public ushort No
        {
            get => _rec.No;
            set => _rec.No = value;
        }

        public string Est
        {
            get => Text.ToStringUnpadded(_rec.Est);
            set => Text.ToTextLeftJustified(value, _rec.Est);
        }

        /// <summary>
        /// Fdate and Tdate are stored independently. Nothing here ensures that Fdate is not later
        /// than Tdate.
        /// </summary>
        public Date2 Fdate
        {
            get => _rec.Fdate;
            set => _rec.Fdate = value;
        }

        public Date2 Tdate
        {
            get => _rec.Tdate;
            set => _rec.Tdate = value;
        }

        public string Subj
        {
            get => Text.ToStringUnpadded(_rec.Subj);
            set => Text.ToTextLeftJustified(value, _rec.Subj);
        }

        public string Qual
        {
            get => Text.ToStringUnpadded(_rec.Qual);
            set => Text.ToTextLeftJustified(value, _rec.Qual);
        }

        public string Grade
        {
            get => Text.ToStringUnpadded(_rec.Grade);
            set => Text.ToTextLeftJustified(value, _rec.Grade);
        }

        /// <summary>
        /// Adate and Edate are also independent Date2 fields, with no check between them.
        /// </summary>
        public Date2 Adate
        {
            get => _rec.Adate;
            set => _rec.Adate = value;
        }

        public Date2 Edate
        {
            get => _rec.Edate;
            set => _rec.Edate = value;
        }

        /// <summary>
        /// Each flag is a separate bool property, so setting Flgs_0 leaves Flgs_1 unchanged. How
        /// the two are stored is up to the record type.
        /// </summary>
        public bool Flgs_0
        {
            get => _rec.Flgs_0;
            set => _rec.Flgs_0 = value;
        }

        public bool Flgs_1
        {
            get => _rec.Flgs_1;
            set => _rec.Flgs_1 = value;
        }

        /// <summary>
        /// Chkby is left-justified on write and unpadded on read, like Est, Subj, Qual and Grade.
        /// </summary>
        public string Chkby
        {
            get => Text.ToStringUnpadded(_rec.Chkby);
            set => Text.ToTextLeftJustified(value, _rec.Chkby);
        }

        /// <summary>
        /// Sp1 closes the record and uses the same text conversion as the other text fields.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
    #endregion TXAP_PER21
}
