/*
 * Wraps one TXAC_PRC0 record with the record number it was read under, exposing each field as a
 * property over the model's own copy. Plain values pass straight through. Text is unpadded on read
 * and justified on write, and byte fields come back as spans taken from the stored record.
 * Internal code can reach the copy directly through UnderlyingRecord, and the record number stays
 * fixed once the constructor sets it.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_PRC0Model
    {
        private TXAC_PRC0 _rec;

        /// <summary>
        /// A ref to the stored copy, so internal callers can work on the whole record without
        /// copying it.
        /// </summary>
        internal ref TXAC_PRC0 UnderlyingRecord => ref _rec;

        internal TXAC_PRC0Model(uint rrn, in TXAC_PRC0 rec)
        {
            // Assigning the struct copies it, so the caller's value and this model do not change
            // each other afterwards.
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Rtp { get => _rec.Rtp; set => _rec.Rtp = value; }
        /// <summary>
        /// Stk_ref is written right-justified, while Comment and Sp2 are written left-justified.
        /// </summary>
        public string Stk_ref { get => _rec.Stk_ref.ToStringUnpadded(); set => value.ToTextRightJustified(_rec.Stk_ref); }
        public byte Stype { get => _rec.Stype; set => _rec.Stype = value; }
        /// <summary>
        /// In this record Sp1 is a single byte rather than text, so it passes through without
        /// padding.
        /// </summary>
        public byte Sp1 { get => _rec.Sp1; set => _rec.Sp1 = value; }
        public byte Lno { get => _rec.Lno; set => _rec.Lno = value; }
        public uint Acno { get => _rec.Acno; set => _rec.Acno = value; }
        public uint Cpgrp { get => _rec.Cpgrp; set => _rec.Cpgrp = value; }
        public byte Qbd_cat { get => _rec.Qbd_cat; set => _rec.Qbd_cat = value; }
        public Clock Start_clock { get => _rec.Start_clock; set => _rec.Start_clock = value; }
        public Clock End_clock { get => _rec.End_clock; set => _rec.End_clock = value; }
        /// <summary>
        /// Qbt, Price, Disc, Inner_price, Inner_margin and Per are exposed only as spans from the
        /// stored record, with no setters.
        /// </summary>
        public Span<byte> Qbt => _rec.Qbt;
        public Span<byte> Price => _rec.Price;
        public Span<byte> Disc => _rec.Disc;
        public Span<byte> Inner_price => _rec.Inner_price;
        public string Comment { get => _rec.Comment.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Comment); }
        public Span<byte> Inner_margin => _rec.Inner_margin;
        public byte Csr_type { get => _rec.Csr_type; set => _rec.Csr_type = value; }
        public Clock Created_clock { get => _rec.Created_clock; set => _rec.Created_clock = value; }
        public Clock Updated_clock { get => _rec.Updated_clock; set => _rec.Updated_clock = value; }
        public bool Fb1_0 { get => _rec.Fb1_0; set => _rec.Fb1_0 = value; }
        public bool Fb1_1 { get => _rec.Fb1_1; set => _rec.Fb1_1 = value; }
        public bool Fb1_2 { get => _rec.Fb1_2; set => _rec.Fb1_2 = value; }
        public bool Fb1_3 { get => _rec.Fb1_3; set => _rec.Fb1_3 = value; }
        public bool Fb1_4 { get => _rec.Fb1_4; set => _rec.Fb1_4 = value; }
        public bool Fb1_5 { get => _rec.Fb1_5; set => _rec.Fb1_5 = value; }
        public bool Fb1_6 { get => _rec.Fb1_6; set => _rec.Fb1_6 = value; }
        public bool Fb1_7 { get => _rec.Fb1_7; set => _rec.Fb1_7 = value; }
        public uint Uid { get => _rec.Uid; set => _rec.Uid = value; }
        public Span<byte> Per => _rec.Per;
        public uint Cdgrp { get => _rec.Cdgrp; set => _rec.Cdgrp = value; }
        public uint Pdgrp { get => _rec.Pdgrp; set => _rec.Pdgrp = value; }
        public ushort Sct { get => _rec.Sct; set => _rec.Sct = value; }
        public string Sp2 { get => _rec.Sp2.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp2); }
    }
}
