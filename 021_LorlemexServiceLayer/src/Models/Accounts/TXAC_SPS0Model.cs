/*
 * Wraps one Entities.TXAC_SPS0 record with its record number. Its properties convert text fields
 * through the Text helpers, return Spec as a span for in-place edits, and assign byte, ushort and
 * uint fields directly.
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
    public class TXAC_SPS0Model
    {
        private Entities.TXAC_SPS0 _rec;
        internal ref Entities.TXAC_SPS0 UnderlyingRecord => ref _rec;
        internal TXAC_SPS0Model(uint rrn, Entities.TXAC_SPS0 rec) { _rec = rec; RandomRecordNumber = rrn; }

        /// <summary>The nominal record RRN.</summary>
        public uint RandomRecordNumber { get; }
        public string Ref { get => Text.ToStringUnpadded(_rec.Ref); set => Text.ToTextLeftJustified(value, _rec.Ref); }
        public byte Type { get => _rec.Type; set => _rec.Type = value; }
        public string Ordno { get => Text.ToStringUnpadded(_rec.Ordno); set => Text.ToTextLeftJustified(value, _rec.Ordno); }
        /// <summary>
        /// In this record Rrn is a text field, unlike the uint RandomRecordNumber that the
        /// constructor sets. Assigning Rrn leaves RandomRecordNumber as it was.
        /// </summary>
        public string Rrn { get => Text.ToStringUnpadded(_rec.Rrn); set => Text.ToTextLeftJustified(value, _rec.Rrn); }
        /// <summary>
        /// Spec has no setter; callers change it by writing into the returned span.
        /// </summary>
        public System.Span<byte> Spec => _rec.Spec;
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
        /// <summary>
        /// Each setter stores its value as given, from 0 to 65535; nothing here compares Catpmin
        /// with Catpmax.
        /// </summary>
        public ushort Catpmin { get => _rec.Catpmin; set => _rec.Catpmin = value; }
        public ushort Catpmax { get => _rec.Catpmax; set => _rec.Catpmax = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
}
