/*
 * Presents one TXAC_ASS0 record as a set of .NET properties while keeping the record itself in the
 * private _rec field. Numeric, flag, Clock and Date2 properties read and write the matching record
 * member directly. Text properties read through Text.ToStringUnpadded and write back through
 * Text.ToTextLeftJustified or Text.ToTextRightJustified into the record's own member. Byte-area
 * properties hand out a Span<byte> over the record member. Internal code builds the model from a
 * record number and a record, callers change it through the properties, and internal code then
 * reaches the same storage through UnderlyingRecord.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_ASS0Model
    {
        /// <summary>
        /// Single store for all properties except RandomRecordNumber; the setters change this
        /// field, so edits made through the model are what UnderlyingRecord later exposes.
        /// </summary>
        private Entities.Accounts.TXAC_ASS0 _rec;
		/// <summary>
		/// Returns a reference to _rec rather than a value, so internal code can read, change or
		/// replace the whole record in place and sees the same data the properties read and write.
		/// </summary>
		internal ref Entities.Accounts.TXAC_ASS0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so models come only from code in this assembly; the record number is kept
        /// beside the record rather than inside it, and neither argument is checked.
        /// </summary>
        internal TXAC_ASS0Model(uint rrn,Entities.Accounts.TXAC_ASS0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        /// <summary>
        /// Get-only and set once in the constructor; changing record fields through the properties
        /// or through UnderlyingRecord leaves it unchanged.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public uint Type { get => _rec.Type; set => _rec.Type = value; }
        /// <summary>
        /// Text members follow one pattern: reading converts the record's member with
        /// Text.ToStringUnpadded, and writing passes the new value and that member to the Text
        /// call, so the write lands in the record rather than in a separate string field.
        /// </summary>
        public string Cusref { get => Text.ToStringUnpadded(_rec.Cusref); set => Text.ToTextLeftJustified(value,_rec.Cusref); }
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public uint ParentID { get => _rec.ParentID; set => _rec.ParentID = value; }
        /// <summary>
        /// Stkrf and Trace_stkrf are the only text members here written with
        /// Text.ToTextRightJustified; the rest use the left-justified call, and all of them read
        /// back through Text.ToStringUnpadded.
        /// </summary>
        public string Stkrf { get => Text.ToStringUnpadded(_rec.Stkrf); set => Text.ToTextRightJustified(value,_rec.Stkrf); }
        public string Cusassref { get => Text.ToStringUnpadded(_rec.Cusassref); set => Text.ToTextLeftJustified(value,_rec.Cusassref); }
        public string Name { get => Text.ToStringUnpadded(_rec.Name); set => Text.ToTextLeftJustified(value,_rec.Name); }
        /// <summary>
        /// Des, Aval, Cval and Comments have no setter and no text conversion: callers get a
        /// Span&lt;byte&gt; over the record member and change its bytes directly.
        /// </summary>
        public Span<byte> Des => _rec.Des;
        public byte Status { get => _rec.Status; set => _rec.Status = value; }
        public uint Createdby { get => _rec.Createdby; set => _rec.Createdby = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
        public Clock Created { get => _rec.Created; set => _rec.Created = value; }
        public Clock Amended { get => _rec.Amended; set => _rec.Amended = value; }
        public Date2 Wrtystrt { get => _rec.Wrtystrt; set => _rec.Wrtystrt = value; }
        public string Cuser { get => Text.ToStringUnpadded(_rec.Cuser); set => Text.ToTextLeftJustified(value,_rec.Cuser); }
        public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value,_rec.Sp2); }
        public uint Ofad { get => _rec.Ofad; set => _rec.Ofad = value; }
        public uint Locfad { get => _rec.Locfad; set => _rec.Locfad = value; }
        public Date2 Doa { get => _rec.Doa; set => _rec.Doa = value; }
        public Date2 Dod { get => _rec.Dod; set => _rec.Dod = value; }
        public Date2 Dodis { get => _rec.Dodis; set => _rec.Dodis = value; }
        public Date2 Lsd { get => _rec.Lsd; set => _rec.Lsd = value; }
        public string Sp3 { get => Text.ToStringUnpadded(_rec.Sp3); set => Text.ToTextLeftJustified(value,_rec.Sp3); }
        public string Nusercusref { get => Text.ToStringUnpadded(_rec.Nusercusref); set => Text.ToTextLeftJustified(value,_rec.Nusercusref); }
        public string Nusercontactno { get => Text.ToStringUnpadded(_rec.Nusercontactno); set => Text.ToTextLeftJustified(value,_rec.Nusercontactno); }
        public string Rusercusref { get => Text.ToStringUnpadded(_rec.Rusercusref); set => Text.ToTextLeftJustified(value,_rec.Rusercusref); }
        public string Rusercontactno { get => Text.ToStringUnpadded(_rec.Rusercontactno); set => Text.ToTextLeftJustified(value,_rec.Rusercontactno); }
        /// <summary>
        /// Aval and Cval are handled the same way as Des, and no interpretation of their bytes is
        /// done here.
        /// </summary>
        public Span<byte> Aval => _rec.Aval;
        public Span<byte> Cval => _rec.Cval;
        /// <summary>
        /// Written with the right-justified call to match Stkrf, while Trace_serialno on the next
        /// line uses the left-justified one, as Serialno does.
        /// </summary>
        public string Trace_stkrf { get => Text.ToStringUnpadded(_rec.Trace_stkrf); set => Text.ToTextRightJustified(value,_rec.Trace_stkrf); }
        public string Trace_serialno { get => Text.ToStringUnpadded(_rec.Trace_serialno); set => Text.ToTextLeftJustified(value,_rec.Trace_serialno); }
        public string Sp4 { get => Text.ToStringUnpadded(_rec.Sp4); set => Text.ToTextLeftJustified(value,_rec.Sp4); }
        public string Locroom { get => Text.ToStringUnpadded(_rec.Locroom); set => Text.ToTextLeftJustified(value,_rec.Locroom); }
        public Date2 Wrtyexp { get => _rec.Wrtyexp; set => _rec.Wrtyexp = value; }
        public Date2 Lexpiry { get => _rec.Lexpiry; set => _rec.Lexpiry = value; }
        public Date2 Licexpiry { get => _rec.Licexpiry; set => _rec.Licexpiry = value; }
        public ushort Locfloor { get => _rec.Locfloor; set => _rec.Locfloor = value; }
        public string Serialno { get => Text.ToStringUnpadded(_rec.Serialno); set => Text.ToTextLeftJustified(value,_rec.Serialno); }
        public Date2 Est { get => _rec.Est; set => _rec.Est = value; }
        public string Ocusref { get => Text.ToStringUnpadded(_rec.Ocusref); set => Text.ToTextLeftJustified(value,_rec.Ocusref); }
        public Span<byte> Comments => _rec.Comments;
        public Clock Laud { get => _rec.Laud; set => _rec.Laud = value; }
        public string Laudu { get => Text.ToStringUnpadded(_rec.Laudu); set => Text.ToTextLeftJustified(value,_rec.Laudu); }
        public byte Lestr { get => _rec.Lestr; set => _rec.Lestr = value; }
        public string Lestu { get => Text.ToStringUnpadded(_rec.Lestu); set => Text.ToTextLeftJustified(value,_rec.Lestu); }
        public byte Sint { get => _rec.Sint; set => _rec.Sint = value; }
        public ushort Sfreq { get => _rec.Sfreq; set => _rec.Sfreq = value; }
        public string Sp5 { get => Text.ToStringUnpadded(_rec.Sp5); set => Text.ToTextLeftJustified(value,_rec.Sp5); }
    }
}
