/*
 * Holds one TXAC_STT0 record together with the record number it was read under, and exposes each
 * field of that record as a public property. Every getter reads straight from the held record and
 * every setter writes straight back into it, so the record in _rec is the single state all members
 * share, with no caching or change tracking. Text fields are converted on the way out by
 * ToStringUnpadded and written by handing the record's own field to a justification helper.
 * Byte-array fields are exposed as spans without setters. Only code in the same assembly can build
 * the model, through the internal constructor, and reach the record itself through
 * UnderlyingRecord.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_STT0Model
    {
        /// <summary>
        /// Each accessor reads or writes this field at the moment of the call, so a change made
        /// through one property is seen by the next read of any other.
        /// </summary>
        private TXAC_STT0 _rec;

        /// <summary>
        /// Returns a reference rather than a value, so assembly code can change the record directly
        /// and skip the string conversions in the setters; later property reads see those changes
        /// because they read _rec each time.
        /// </summary>
        internal ref TXAC_STT0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// Stores rec and rrn as given, with no validation of either.
        /// </summary>
        internal TXAC_STT0Model(uint rrn, TXAC_STT0 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and assigned only in the constructor, so a model stays tied to the record
        /// number it was built with even when the record's fields change.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// The only text property in this class whose setter uses ToTextRightJustified; every other
        /// text setter here uses ToTextLeftJustified. Nothing is assigned from the call, so the
        /// helper is relied on to fill _rec.Stkref itself.
        /// </summary>
        public string Stkref
        {
            get { return _rec.Stkref.ToStringUnpadded(); }
            set { value.ToTextRightJustified(_rec.Stkref); }
        }
        /// <summary>
        /// Same text pattern as the rest: the getter returns ToStringUnpadded of the field, and the
        /// setter has no null check of its own, so a null value reaches the helper unchanged.
        /// </summary>
        public string Stkdl1
        {
            get { return _rec.Stkdl1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Stkdl1); }
        }
        public string Stkdl2
        {
            get { return _rec.Stkdl2.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Stkdl2); }
        }
        /// <summary>
        /// Byte, ushort, uint and Date2 properties such as this one copy values to and from the
        /// record field with no range check or conversion.
        /// </summary>
        public byte Typ
        {
            get { return _rec.Typ; }
            set { _rec.Typ = value; }
        }
        /// <summary>
        /// Fb1_0 through Fb1_7 are eight independent bool pass-throughs; this class neither
        /// combines them nor enforces any relation among them.
        /// </summary>
        public bool Fb1_0
        {
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
        }
        public bool Fb1_1
        {
            get { return _rec.Fb1_1; }
            set { _rec.Fb1_1 = value; }
        }
        public bool Fb1_2
        {
            get { return _rec.Fb1_2; }
            set { _rec.Fb1_2 = value; }
        }
        public bool Fb1_3
        {
            get { return _rec.Fb1_3; }
            set { _rec.Fb1_3 = value; }
        }
        public bool Fb1_4
        {
            get { return _rec.Fb1_4; }
            set { _rec.Fb1_4 = value; }
        }
        public bool Fb1_5
        {
            get { return _rec.Fb1_5; }
            set { _rec.Fb1_5 = value; }
        }
        public bool Fb1_6
        {
            get { return _rec.Fb1_6; }
            set { _rec.Fb1_6 = value; }
        }
        public bool Fb1_7
        {
            get { return _rec.Fb1_7; }
            set { _rec.Fb1_7 = value; }
        }
        public string Serial
        {
            get { return _rec.Serial.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Serial); }
        }
        /// <summary>
        /// Like every Date2 property here, the setter assigns the value as given, so no date
        /// validation happens at this level.
        /// </summary>
        public Date2 Dtc
        {
            get { return _rec.Dtc; }
            set { _rec.Dtc = value; }
        }
        public Date2 Dtm
        {
            get { return _rec.Dtm; }
            set { _rec.Dtm = value; }
        }
        public byte Scd
        {
            get { return _rec.Scd; }
            set { _rec.Scd = value; }
        }
        public string Des
        {
            get { return _rec.Des.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Des); }
        }
        public string Adi
        {
            get { return _rec.Adi.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Adi); }
        }
        public byte Wnm
        {
            get { return _rec.Wnm; }
            set { _rec.Wnm = value; }
        }
        public byte Ynm
        {
            get { return _rec.Ynm; }
            set { _rec.Ynm = value; }
        }
        public string Rno
        {
            get { return _rec.Rno.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Rno); }
        }
        public Date2 Rdt
        {
            get { return _rec.Rdt; }
            set { _rec.Rdt = value; }
        }
        public byte Rtt
        {
            get { return _rec.Rtt; }
            set { _rec.Rtt = value; }
        }
        /// <summary>
        /// Has no setter, so the only way to change this field through the model is to write into
        /// the returned span; its length comes from TXAC_STT0, not from this class.
        /// </summary>
        public Span<byte> Rqty
        {
            get { return _rec.Rqty; }
        }
        public byte Rloc
        {
            get { return _rec.Rloc; }
            set { _rec.Rloc = value; }
        }
        public byte Sln
        {
            get { return _rec.Sln; }
            set { _rec.Sln = value; }
        }
        public uint Sno
        {
            get { return _rec.Sno; }
            set { _rec.Sno = value; }
        }
        public string Snm
        {
            get { return _rec.Snm.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Snm); }
        }
        public string Ono
        {
            get { return _rec.Ono.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ono); }
        }
        public Date2 Odt
        {
            get { return _rec.Odt; }
            set { _rec.Odt = value; }
        }
        /// <summary>
        /// Span&lt;byte&gt; is a ref struct, so callers cannot keep the returned span in a class
        /// field or hold it across an await; they must fetch it again when needed.
        /// </summary>
        public Span<byte> Rcost
        {
            get { return _rec.Rcost; }
        }
        public byte Rstat
        {
            get { return _rec.Rstat; }
            set { _rec.Rstat = value; }
        }
        public Span<byte> Cqty
        {
            get { return _rec.Cqty; }
        }
        public byte Cloc
        {
            get { return _rec.Cloc; }
            set { _rec.Cloc = value; }
        }
        public string Trfref
        {
            get { return _rec.Trfref.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Trfref); }
        }
        public Date2 Trfdat
        {
            get { return _rec.Trfdat; }
            set { _rec.Trfdat = value; }
        }
        public byte Trfloc
        {
            get { return _rec.Trfloc; }
            set { _rec.Trfloc = value; }
        }
        public Span<byte> Trfqty
        {
            get { return _rec.Trfqty; }
        }
        public string Ino
        {
            get { return _rec.Ino.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ino); }
        }
        public Date2 Idt
        {
            get { return _rec.Idt; }
            set { _rec.Idt = value; }
        }
        public byte Itt
        {
            get { return _rec.Itt; }
            set { _rec.Itt = value; }
        }
        public Span<byte> Iqty
        {
            get { return _rec.Iqty; }
        }
        public byte Iloc
        {
            get { return _rec.Iloc; }
            set { _rec.Iloc = value; }
        }
        public byte Cln
        {
            get { return _rec.Cln; }
            set { _rec.Cln = value; }
        }
        public uint Cno
        {
            get { return _rec.Cno; }
            set { _rec.Cno = value; }
        }
        public string Cnm
        {
            get { return _rec.Cnm.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Cnm); }
        }
        public Span<byte> Ival
        {
            get { return _rec.Ival; }
        }
        public byte Istat
        {
            get { return _rec.Istat; }
            set { _rec.Istat = value; }
        }
        public string Opw
        {
            get { return _rec.Opw.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Opw); }
        }
        /// <summary>
        /// A ushort pass-through; values up to 65535 are stored unchanged.
        /// </summary>
        public ushort Bseq
        {
            get { return _rec.Bseq; }
            set { _rec.Bseq = value; }
        }
        public string Jno
        {
            get { return _rec.Jno.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Jno); }
        }
        /// <summary>
        /// Another get-only span field, handled the same way as Rqty.
        /// </summary>
        public Span<byte> Xqres
        {
            get { return _rec.Xqres; }
        }
        /// <summary>
        /// Ouid, Ruid and Iuid are uint pass-throughs that store any value, including zero, as
        /// given.
        /// </summary>
        public uint Ouid
        {
            get { return _rec.Ouid; }
            set { _rec.Ouid = value; }
        }
        public uint Ruid
        {
            get { return _rec.Ruid; }
            set { _rec.Ruid = value; }
        }
        public uint Iuid
        {
            get { return _rec.Iuid; }
            set { _rec.Iuid = value; }
        }
        public Span<byte> Iretq
        {
            get { return _rec.Iretq; }
        }
        public Date2 Wsd
        {
            get { return _rec.Wsd; }
            set { _rec.Wsd = value; }
        }
        public Date2 Wed
        {
            get { return _rec.Wed; }
            set { _rec.Wed = value; }
        }
        public Date2 Bbd
        {
            get { return _rec.Bbd; }
            set { _rec.Bbd = value; }
        }
        public Date2 Xlcstktk
        {
            get { return _rec.Xlcstktk; }
            set { _rec.Xlcstktk = value; }
        }
        /// <summary>
        /// Ser2, Ser3 and Sp1 close the class with the same left-justified text pattern used by the
        /// other text fields.
        /// </summary>
        public string Ser2
        {
            get { return _rec.Ser2.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ser2); }
        }
        public string Ser3
        {
            get { return _rec.Ser3.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ser3); }
        }
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
    }
}
