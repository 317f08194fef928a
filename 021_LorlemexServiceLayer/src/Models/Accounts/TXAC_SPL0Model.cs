/*
 * Wraps one Entities.TXAC_SPL0 record with its record number and exposes each field as a property
 * that reads and writes the record directly. Text fields are converted through Text helpers on
 * every access. Buffer fields come back as spans for in-place edits. Date2, Clock, bool and
 * integer fields are assigned whole.
 */
using System;
using System.Runtime.CompilerServices;

using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager;
using Lorlemex.Parameters;


namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Entities = Lorlemex.ServiceLayer.Entities.Accounts;
    public class TXAC_SPL0Model
    {
        private Entities.TXAC_SPL0 _rec;
        internal ref Entities.TXAC_SPL0 UnderlyingRecord => ref _rec;
        internal TXAC_SPL0Model(uint rrn, Entities.TXAC_SPL0 rec) { _rec = rec; RandomRecordNumber = rrn; }

        /// <summary>The nominal record RRN.</summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Osr is written with ToTextRightJustified, while every other text property in this class
        /// uses ToTextLeftJustified; its getter uses the same ToStringUnpadded as the rest.
        /// </summary>
        public string Osr { get => Text.ToStringUnpadded(_rec.Osr); set => Text.ToTextRightJustified(value, _rec.Osr); }
        /// <summary>
        /// This span and the other Span&lt;byte&gt; properties have no setter, so a caller changes
        /// them by writing into the span. Being a ref struct, the span cannot be kept in a field or
        /// held across an await.
        /// </summary>
        public System.Span<byte> Xsno => _rec.Xsno;
        public System.Span<byte> Xpln => _rec.Xpln;
        public byte Cat { get => _rec.Cat; set => _rec.Cat = value; }
        public string Pno { get => Text.ToStringUnpadded(_rec.Pno); set => Text.ToTextLeftJustified(value, _rec.Pno); }
        public string Ds1 { get => Text.ToStringUnpadded(_rec.Ds1); set => Text.ToTextLeftJustified(value, _rec.Ds1); }
        public string Ds2 { get => Text.ToStringUnpadded(_rec.Ds2); set => Text.ToTextLeftJustified(value, _rec.Ds2); }
        public System.Span<byte> Prc => _rec.Prc;
        public System.Span<byte> Per => _rec.Per;
        public byte Pod { get => _rec.Pod; set => _rec.Pod = value; }
        public System.Span<byte> Dis => _rec.Dis;
        public System.Span<byte> Qty => _rec.Qty;
        /// <summary>
        /// U_Qbd and U_Qbp reach into the record's nested member u rather than a top-level field;
        /// the U_ prefix marks that path.
        /// </summary>
        public System.Span<byte> U_Qbd => _rec.u.Qbd;
        public System.Span<byte> U_Qbp => _rec.u.Qbp;
        public string Info { get => Text.ToStringUnpadded(_rec.Info); set => Text.ToTextLeftJustified(value, _rec.Info); }
        /// <summary>
        /// Date2 values are assigned as a whole; this property stores no part of a date separately.
        /// </summary>
        public Date2 Date { get => _rec.Date; set => _rec.Date = value; }
        public string Opid { get => Text.ToStringUnpadded(_rec.Opid); set => Text.ToTextLeftJustified(value, _rec.Opid); }
        public System.Span<byte> Ltm => _rec.Ltm;
        public System.Span<byte> Sstk => _rec.Sstk;
        public Date2 Sstk_date { get => _rec.Sstk_date; set => _rec.Sstk_date = value; }
        public System.Span<byte> Dis2 => _rec.Dis2;
        public System.Span<byte> Box => _rec.Box;
        public System.Span<byte> Estk => _rec.Estk;
        public Date2 Estk_date { get => _rec.Estk_date; set => _rec.Estk_date = value; }
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public Date2 Ssnz_date { get => _rec.Ssnz_date; set => _rec.Ssnz_date = value; }
        public System.Span<byte> Moq => _rec.Moq;
        public System.Span<byte> Roq => _rec.Roq;
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
        /// <summary>
        /// Created takes and returns a Clock value unchanged, with no conversion in between.
        /// </summary>
        public Clock Created { get => _rec.Created; set => _rec.Created = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
