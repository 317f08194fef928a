/*
 * Same wrapper pattern as the other record models, applied to TXAH_PTR5. A random record number
 * sits beside a private record copy whose fields become properties. Text goes through the Text
 * helpers, numbers, dates and flags pass through, byte fields come back as spans. UnderlyingRecord
 * gives assembly-internal code a reference to that copy.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_PTR5Model
    {
        /// <summary>
        /// Holds the record that every property below reads and writes, so all property changes
        /// accumulate in this one value.
        /// </summary>
        private TXAH_PTR5 _rec;
        /// <summary>
        /// A ref return: writes made through it land in _rec directly and are visible through the
        /// public properties straight away.
        /// </summary>
        internal ref TXAH_PTR5 UnderlyingRecord { get => ref _rec; }
        /// <summary>
        /// Only code in this assembly can construct the model. rrn is kept outside the record and
        /// is not checked.
        /// </summary>
        internal TXAH_PTR5Model(uint rrn, TXAH_PTR5 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Fixed after construction; no setter exists to change it.
        /// </summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// On write, the record's Ano field is passed as the destination to
        /// Text.ToTextLeftJustified rather than being replaced, so the effect on the record depends
        /// on that helper.
        /// </summary>
        public string Ano { get => Text.ToStringUnpadded(_rec.Ano); set => Text.ToTextLeftJustified(value, _rec.Ano); }
        public string Pno { get => Text.ToStringUnpadded(_rec.Pno); set => Text.ToTextLeftJustified(value, _rec.Pno); }
        public byte Ttp { get => _rec.Ttp; set => _rec.Ttp = value; }
        /// <summary>
        /// Span-typed fields are read-only properties. Their content is changed by writing into the
        /// span, not by assigning a new value.
        /// </summary>
        public Span<byte> Ita => _rec.Ita;
        /// <summary>
        /// Maps straight onto the record's Fb2_0; there is no checking between related flags.
        /// </summary>
        public bool Fb2_0 { get => _rec.Fb2_0; set => _rec.Fb2_0 = value; }
        public bool Fb2_1 { get => _rec.Fb2_1; set => _rec.Fb2_1 = value; }
        public bool Fb2_2 { get => _rec.Fb2_2; set => _rec.Fb2_2 = value; }
        public bool Fb2_3 { get => _rec.Fb2_3; set => _rec.Fb2_3 = value; }
        public bool Fb2_4 { get => _rec.Fb2_4; set => _rec.Fb2_4 = value; }
        public bool Fb2_5 { get => _rec.Fb2_5; set => _rec.Fb2_5 = value; }
        public bool Fb2_6 { get => _rec.Fb2_6; set => _rec.Fb2_6 = value; }
        public ushort Ptr { get => _rec.Ptr; set => _rec.Ptr = value; }
        public string Tel1 { get => Text.ToStringUnpadded(_rec.Tel1); set => Text.ToTextLeftJustified(value, _rec.Tel1); }
        public string Vrn { get => Text.ToStringUnpadded(_rec.Vrn); set => Text.ToTextLeftJustified(value, _rec.Vrn); }
        public string Dln { get => Text.ToStringUnpadded(_rec.Dln); set => Text.ToTextLeftJustified(value, _rec.Dln); }
        public string Mop { get => Text.ToStringUnpadded(_rec.Mop); set => Text.ToTextLeftJustified(value, _rec.Mop); }
        public Span<byte> Dps => _rec.Dps;
        public string Tel2 { get => Text.ToStringUnpadded(_rec.Tel2); set => Text.ToTextLeftJustified(value, _rec.Tel2); }
        public string Ipn { get => Text.ToStringUnpadded(_rec.Ipn); set => Text.ToTextLeftJustified(value, _rec.Ipn); }
        /// <summary>
        /// Date2 read and written as-is.
        /// </summary>
        public Date2 Ied { get => _rec.Ied; set => _rec.Ied = value; }
        public Span<byte> Xccn => _rec.Xccn;
        public Span<byte> Xced => _rec.Xced;
        /// <summary>
        /// Byte passed through with no range check beyond the 0 to 255 of the type.
        /// </summary>
        public byte Xcin { get => _rec.Xcin; set => _rec.Xcin = value; }
        public byte Newmp { get => _rec.Newmp; set => _rec.Newmp = value; }
        public Span<byte> Xvfd => _rec.Xvfd;
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
        public string Cold { get => Text.ToStringUnpadded(_rec.Cold); set => Text.ToTextLeftJustified(value, _rec.Cold); }
        public string Mob { get => Text.ToStringUnpadded(_rec.Mob); set => Text.ToTextLeftJustified(value, _rec.Mob); }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }
        public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }
        public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }
        public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6 = value; }
        public byte Prg { get => _rec.Prg; set => _rec.Prg = value; }
        /// <summary>
        /// Returned as Span&lt;byte&gt; with no conversion applied by the model.
        /// </summary>
        public Span<byte> Xsecur => _rec.Xsecur;
        public ushort Item { get => _rec.Item; set => _rec.Item = value; }
        public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public byte Ledg { get => _rec.Ledg; set => _rec.Ledg = value; }
        public uint Cust { get => _rec.Cust; set => _rec.Cust = value; }
        public string Cont { get => Text.ToStringUnpadded(_rec.Cont); set => Text.ToTextLeftJustified(value, _rec.Cont); }
        public string Hire { get => Text.ToStringUnpadded(_rec.Hire); set => Text.ToTextLeftJustified(value, _rec.Hire); }
        /// <summary>
        /// uint copied in and out unchanged, with no validation.
        /// </summary>
        public uint Ptr4 { get => _rec.Ptr4; set => _rec.Ptr4 = value; }
    }
}
