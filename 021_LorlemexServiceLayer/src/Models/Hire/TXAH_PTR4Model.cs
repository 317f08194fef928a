/*
 * Wraps one TXAH_PTR4 record, paired with a random record number, and exposes each of its fields
 * as a property. Text fields are read through Text.ToStringUnpadded and written through
 * Text.ToTextLeftJustified. Numeric, Date2 and flag fields pass straight through, and byte fields
 * are handed out as Span<byte>. Every property reads and writes the single _rec value held here.
 * Code in the same assembly can also reach that value by reference through UnderlyingRecord.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_PTR4Model
    {
        /// <summary>
        /// The only record state in the model, so a value written through one property is what
        /// every later read on this instance sees.
        /// </summary>
        private TXAH_PTR4 _rec;
        /// <summary>
        /// Returns a reference to the _rec field itself rather than a copy. Assembly-internal code
        /// can therefore edit the record in place or read back everything the property setters have
        /// changed.
        /// </summary>
        internal ref TXAH_PTR4 UnderlyingRecord { get => ref _rec; }
        /// <summary>
        /// Internal, so instances can only be built inside this assembly. The record number is
        /// stored beside the record, not inside it.
        /// </summary>
        internal TXAH_PTR4Model(uint rrn, TXAH_PTR4 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so it cannot drift from the value the model
        /// was created with, even when the record's fields change.
        /// </summary>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// String properties convert on every access; no string is cached. The setter assigns
        /// nothing itself. It hands the record's own field to Text.ToTextLeftJustified, so any
        /// change to the record comes from that helper writing into the field it receives.
        /// </summary>
        public string Ano { get => Text.ToStringUnpadded(_rec.Ano); set => Text.ToTextLeftJustified(value, _rec.Ano); }
        public string Pno { get => Text.ToStringUnpadded(_rec.Pno); set => Text.ToTextLeftJustified(value, _rec.Pno); }
        /// <summary>
        /// Plain pass-through: there is no range or code check, so any byte value 0 to 255 is
        /// stored as given.
        /// </summary>
        public byte Ttp { get => _rec.Ttp; set => _rec.Ttp = value; }
        public string Ino { get => Text.ToStringUnpadded(_rec.Ino); set => Text.ToTextLeftJustified(value, _rec.Ino); }
        /// <summary>
        /// Date2 values are copied in and out unchanged, with no validation here.
        /// </summary>
        public Date2 Idt { get => _rec.Idt; set => _rec.Idt = value; }
        /// <summary>
        /// Has no setter: callers change these bytes by writing through the returned span. The
        /// model applies no text or number conversion to them.
        /// </summary>
        public Span<byte> Iam => _rec.Iam;
        public ushort Cno { get => _rec.Cno; set => _rec.Cno = value; }
        public string Cor { get => Text.ToStringUnpadded(_rec.Cor); set => Text.ToTextLeftJustified(value, _rec.Cor); }
        public Date2 Ddt { get => _rec.Ddt; set => _rec.Ddt = value; }
        public Date2 Dhs { get => _rec.Dhs; set => _rec.Dhs = value; }
        public string Osn { get => Text.ToStringUnpadded(_rec.Osn); set => Text.ToTextLeftJustified(value, _rec.Osn); }
        public Span<byte> Qty => _rec.Qty;
        public string Stk { get => Text.ToStringUnpadded(_rec.Stk); set => Text.ToTextLeftJustified(value, _rec.Stk); }
        public byte Lcd { get => _rec.Lcd; set => _rec.Lcd = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value, _rec.Sp1); }
        public Span<byte> Cst => _rec.Cst;
        public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value, _rec.Sp2); }
        public string Cnn { get => Text.ToStringUnpadded(_rec.Cnn); set => Text.ToTextLeftJustified(value, _rec.Cnn); }
        /// <summary>
        /// Each flag property maps one-to-one onto a bool of the record. Setting one flag touches
        /// nothing else in this class.
        /// </summary>
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public bool Flg_3 { get => _rec.Flg_3; set => _rec.Flg_3 = value; }
        public bool Flg_4 { get => _rec.Flg_4; set => _rec.Flg_4 = value; }
        public bool Flg_5 { get => _rec.Flg_5; set => _rec.Flg_5 = value; }
        public bool Flg_6 { get => _rec.Flg_6; set => _rec.Flg_6 = value; }
        public bool Flg_7 { get => _rec.Flg_7; set => _rec.Flg_7 = value; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public byte Dpc { get => _rec.Dpc; set => _rec.Dpc = value; }
        public Span<byte> Pdr => _rec.Pdr;
        public string Sp3 { get => Text.ToStringUnpadded(_rec.Sp3); set => Text.ToTextLeftJustified(value, _rec.Sp3); }
        public byte Ccc { get => _rec.Ccc; set => _rec.Ccc = value; }
        public byte Cbosc { get => _rec.Cbosc; set => _rec.Cbosc = value; }
        public ushort Ptr { get => _rec.Ptr; set => _rec.Ptr = value; }
        public string Sp4 { get => Text.ToStringUnpadded(_rec.Sp4); set => Text.ToTextLeftJustified(value, _rec.Sp4); }
        public string Con { get => Text.ToStringUnpadded(_rec.Con); set => Text.ToTextLeftJustified(value, _rec.Con); }
        public string Drf { get => Text.ToStringUnpadded(_rec.Drf); set => Text.ToTextLeftJustified(value, _rec.Drf); }
        public Span<byte> Dsr => _rec.Dsr;
        public byte Osc { get => _rec.Osc; set => _rec.Osc = value; }
        public uint Cusno { get => _rec.Cusno; set => _rec.Cusno = value; }
        public string Sp5 { get => Text.ToStringUnpadded(_rec.Sp5); set => Text.ToTextLeftJustified(value, _rec.Sp5); }
        public Date2 Andat { get => _rec.Andat; set => _rec.Andat = value; }
        public Date2 Cnd { get => _rec.Cnd; set => _rec.Cnd = value; }
        public string Sp6 { get => Text.ToStringUnpadded(_rec.Sp6); set => Text.ToTextLeftJustified(value, _rec.Sp6); }
        public string Des { get => Text.ToStringUnpadded(_rec.Des); set => Text.ToTextLeftJustified(value, _rec.Des); }
        public string Sp7 { get => Text.ToStringUnpadded(_rec.Sp7); set => Text.ToTextLeftJustified(value, _rec.Sp7); }
        public Span<byte> Per => _rec.Per;
        public bool Fg2_0 { get => _rec.Fg2_0; set => _rec.Fg2_0 = value; }
        public bool Fg2_1 { get => _rec.Fg2_1; set => _rec.Fg2_1 = value; }
        public bool Fg2_2 { get => _rec.Fg2_2; set => _rec.Fg2_2 = value; }
        public bool Fg2_3 { get => _rec.Fg2_3; set => _rec.Fg2_3 = value; }
        public bool Fg2_4 { get => _rec.Fg2_4; set => _rec.Fg2_4 = value; }
        public bool Fg2_5 { get => _rec.Fg2_5; set => _rec.Fg2_5 = value; }
        public byte Prg { get => _rec.Prg; set => _rec.Prg = value; }
        public string Sp8 { get => Text.ToStringUnpadded(_rec.Sp8); set => Text.ToTextLeftJustified(value, _rec.Sp8); }
        public byte Vcd { get => _rec.Vcd; set => _rec.Vcd = value; }
        public ushort Item { get => _rec.Item; set => _rec.Item = value; }
        public Span<byte> Totci => _rec.Totci;
        public string Sp9 { get => Text.ToStringUnpadded(_rec.Sp9); set => Text.ToTextLeftJustified(value, _rec.Sp9); }
        public Span<byte> Projectednet => _rec.Projectednet;
        public Span<byte> Projectedvat => _rec.Projectedvat;
        public string Des1 { get => Text.ToStringUnpadded(_rec.Des1); set => Text.ToTextLeftJustified(value, _rec.Des1); }
        public string Des2 { get => Text.ToStringUnpadded(_rec.Des2); set => Text.ToTextLeftJustified(value, _rec.Des2); }
        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public byte Ledg { get => _rec.Ledg; set => _rec.Ledg = value; }
        public uint Cust { get => _rec.Cust; set => _rec.Cust = value; }
        public string Cont { get => Text.ToStringUnpadded(_rec.Cont); set => Text.ToTextLeftJustified(value, _rec.Cont); }
        public string Hire { get => Text.ToStringUnpadded(_rec.Hire); set => Text.ToTextLeftJustified(value, _rec.Hire); }
        /// <summary>
        /// Passes the uint through unchanged, like the other numeric fields.
        /// </summary>
        public uint Ptr4 { get => _rec.Ptr4; set => _rec.Ptr4 = value; }
    }
}
