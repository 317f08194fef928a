/*
 * Wraps a TXAH_PTR6 record in the same way as the sibling models. A private copy plus a random
 * record number, with text fields routed through the Text helpers and the rest passed through.
 * Byte fields are exposed as Span<byte> with no setter, and UnderlyingRecord returns a reference
 * to the copy for code inside the assembly.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_PTR6Model
    {
        /// <summary>
        /// Single source of truth for this instance: each getter reads from it and each setter
        /// writes into it.
        /// </summary>
        private TXAH_PTR6 _rec;
        /// <summary>
        /// Hands out a reference, not a copy, so changes through it and through the properties are
        /// the same changes.
        /// </summary>
        internal ref TXAH_PTR6 UnderlyingRecord { get => ref _rec; }
        /// <summary>
        /// Internal constructor. The number and the record are stored as given, with no check on
        /// either.
        /// </summary>
        internal TXAH_PTR6Model(uint rrn, TXAH_PTR6 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Read-only after construction and separate from the record fields.
        /// </summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// The getter goes through Text.ToStringUnpadded on each read. The setter writes by passing
        /// the record's field to Text.ToTextLeftJustified instead of assigning, so what ends up
        /// stored is decided by that helper.
        /// </summary>
        public string Ano { get => Text.ToStringUnpadded(_rec.Ano); set => Text.ToTextLeftJustified(value, _rec.Ano); }
        public string Pno { get => Text.ToStringUnpadded(_rec.Pno); set => Text.ToTextLeftJustified(value, _rec.Pno); }
        public byte Ttp { get => _rec.Ttp; set => _rec.Ttp = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
        /// <summary>
        /// Date2 fields pass through unchanged; ordering between dates is not enforced here.
        /// </summary>
        public Date2 Dpd { get => _rec.Dpd; set => _rec.Dpd = value; }
        public Date2 Dhs { get => _rec.Dhs; set => _rec.Dhs = value; }
        public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
        public Date2 Dpr { get => _rec.Dpr; set => _rec.Dpr = value; }
        public Date2 Dhf { get => _rec.Dhf; set => _rec.Dhf = value; }
        public string Cnn { get => Text.ToStringUnpadded(_rec.Cnn); set => Text.ToTextLeftJustified(value, _rec.Cnn); }
        public string Osn { get => Text.ToStringUnpadded(_rec.Osn); set => Text.ToTextLeftJustified(value, _rec.Osn); }
        /// <summary>
        /// No setter: edits are made by writing through the returned span.
        /// </summary>
        public Span<byte> Qoh => _rec.Qoh;
        public string Sp3 { get => Text.ToStringUnpadded(_rec.Sp3); set => Text.ToTextLeftJustified(value, _rec.Sp3); }
        public Span<byte> Qrt => _rec.Qrt;
        public Span<byte> Oqh => _rec.Oqh;
        public string Sp4 { get => Text.ToStringUnpadded(_rec.Sp4); set => Text.ToTextLeftJustified(value, _rec.Sp4); }
        /// <summary>
        /// Flags map one-to-one onto the record's bools. Setting one never changes another in this
        /// class.
        /// </summary>
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }
        public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }
        public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }
        public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6 = value; }
        /// <summary>
        /// Byte stored exactly as given, with no range check.
        /// </summary>
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public string Sp5 { get => Text.ToStringUnpadded(_rec.Sp5); set => Text.ToTextLeftJustified(value, _rec.Sp5); }
        public ushort Ptr { get => _rec.Ptr; set => _rec.Ptr = value; }
        public string Sp6 { get => Text.ToStringUnpadded(_rec.Sp6); set => Text.ToTextLeftJustified(value, _rec.Sp6); }
        public string Con { get => Text.ToStringUnpadded(_rec.Con); set => Text.ToTextLeftJustified(value, _rec.Con); }
        public string Drf { get => Text.ToStringUnpadded(_rec.Drf); set => Text.ToTextLeftJustified(value, _rec.Drf); }
        public string Sp7 { get => Text.ToStringUnpadded(_rec.Sp7); set => Text.ToTextLeftJustified(value, _rec.Sp7); }
        public Date2 Andat { get => _rec.Andat; set => _rec.Andat = value; }
        public Date2 Cnd { get => _rec.Cnd; set => _rec.Cnd = value; }
        public string Sp8 { get => Text.ToStringUnpadded(_rec.Sp8); set => Text.ToTextLeftJustified(value, _rec.Sp8); }
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value, _rec.Des); }
        /// <summary>
        /// Returned as Span&lt;byte&gt; with no conversion by the model.
        /// </summary>
        public Span<byte> Toc => _rec.Toc;
        public string Sp9 { get => Text.ToStringUnpadded(_rec.Sp9); set => Text.ToTextLeftJustified(value, _rec.Sp9); }
        public byte Prg { get => _rec.Prg; set => _rec.Prg = value; }
        public string Sp10 { get => Text.ToStringUnpadded(_rec.Sp10); set => Text.ToTextLeftJustified(value, _rec.Sp10); }
        public ushort Item { get => _rec.Item; set => _rec.Item = value; }
        public string Sp11 { get => Text.ToStringUnpadded(_rec.Sp11); set => Text.ToTextLeftJustified(value, _rec.Sp11); }
        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public byte Ledg { get => _rec.Ledg; set => _rec.Ledg = value; }
        public uint Cust { get => _rec.Cust; set => _rec.Cust = value; }
        public string Cont { get => Text.ToStringUnpadded(_rec.Cont); set => Text.ToTextLeftJustified(value, _rec.Cont); }
        public string Hire { get => Text.ToStringUnpadded(_rec.Hire); set => Text.ToTextLeftJustified(value, _rec.Hire); }
        /// <summary>
        /// uint passed through unchanged, as with the other numeric fields.
        /// </summary>
        public uint Ptr4 { get => _rec.Ptr4; set => _rec.Ptr4 = value; }
    }
}
