/*
 * Wraps one TXAC_STN0 record with the number it was read under, and maps each record field to a
 * property. Bytes, ushorts, uints, bools, Date2 and Clock values pass straight through a getter
 * and setter on _rec. Text fields are unpadded on read and left-justified on write. The remaining
 * fields are exposed only as Span<byte> with no setter. Every property reads the stored _rec, so a
 * record swapped in through UnderlyingRecord shows at once in all of them.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_STN0Model
    {
        private TXAC_STN0 _rec;

        /// <summary>
        /// Returns the field by reference rather than a copy of its value, so internal code can
        /// replace the whole record in one assignment without going field by field through the
        /// setters.
        /// </summary>
        internal ref TXAC_STN0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only code in this assembly builds models. The record number is fixed here
        /// for the model's lifetime, because RandomRecordNumber has no setter.
        /// </summary>
        internal TXAC_STN0Model(uint rrn, TXAC_STN0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public uint RandomRecordNumber { get; }

        
        /// <summary>
        /// The setter hands the field itself to Text.ToTextLeftJustified instead of assigning a
        /// result, so the record changes only through what that call writes into the field. Doc,
        /// Sp2, Iref, Des, Docref, Intref and Sp4 all follow this same pattern.
        /// </summary>
        public string Doc
        {
            get => Text.ToStringUnpadded(_rec.Doc);
            set => Text.ToTextLeftJustified(value, _rec.Doc);
        }

        public byte Typ {
            get { return _rec.Typ; }
            set { _rec.Typ = value; }
        }

        public byte Sp1 {
            get { return _rec.Sp1; }
            set { _rec.Sp1 = value; }
        }

        /// <summary>
        /// This property has no setter; callers read or fill the field through the span's bytes
        /// instead. Vat, Bno, Aap, Xrt, Sda, Pnr, Deb, Bsp and Ava are exposed the same way.
        /// </summary>
        public Span<byte> Net => _rec.Net;

        public Date2 Dat {
            get { return _rec.Dat; }
            set { _rec.Dat = value; }
        }

        public ushort Sac {
            get { return _rec.Sac; }
            set { _rec.Sac = value; }
        }

        public Span<byte> Vat => _rec.Vat;

        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }

        public Span<byte> Bno => _rec.Bno;

        public string Iref
        {
            get => Text.ToStringUnpadded(_rec.Iref);
            set => Text.ToTextLeftJustified(value, _rec.Iref);
        }

        public Span<byte> Aap => _rec.Aap;

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public Span<byte> Xrt => _rec.Xrt;

        public byte Sp3 {
            get { return _rec.Sp3; }
            set { _rec.Sp3 = value; }
        }

        public Span<byte> Sda => _rec.Sda;

        public byte Dpd {
            get { return _rec.Dpd; }
            set { _rec.Dpd = value; }
        }

        public byte Due {
            get { return _rec.Due; }
            set { _rec.Due = value; }
        }

        /// <summary>
        /// Each flag is its own bool property reading and writing the matching _rec member, so
        /// setting one flag leaves the others as the record holds them.
        /// </summary>
        public bool Flg_0 {
            get { return _rec.Flg_0; }
            set { _rec.Flg_0 = value; }
        }
        public bool Flg_1 {
            get { return _rec.Flg_1; }
            set { _rec.Flg_1 = value; }
        }
        public bool Flg_2 {
            get { return _rec.Flg_2; }
            set { _rec.Flg_2 = value; }
        }
        public bool Flg_3 {
            get { return _rec.Flg_3; }
            set { _rec.Flg_3 = value; }
        }
        public bool Flg_4 {
            get { return _rec.Flg_4; }
            set { _rec.Flg_4 = value; }
        }

        public bool Flg_7 {
            get { return _rec.Flg_7; }
            set { _rec.Flg_7 = value; }
        }

        public Span<byte> Pnr => _rec.Pnr;

        public Span<byte> Deb => _rec.Deb;

        /// <summary>
        /// Tuid, Tclk and Ptrnt are plain pass-throughs. The model applies no range check or
        /// conversion, so any value the field type allows is stored as given.
        /// </summary>
        public uint Tuid {
            get { return _rec.Tuid; }
            set { _rec.Tuid = value; }
        }

        public Clock Tclk {
            get { return _rec.Tclk; }
            set { _rec.Tclk = value; }
        }
        public string Docref
        {
            get => Text.ToStringUnpadded(_rec.Docref);
            set => Text.ToTextLeftJustified(value, _rec.Docref);
        }
        public string Intref
        {
            get => Text.ToStringUnpadded(_rec.Intref);
            set => Text.ToTextLeftJustified(value, _rec.Intref);
        }
        public string Sp4
        {
            get => Text.ToStringUnpadded(_rec.Sp4);
            set => Text.ToTextLeftJustified(value, _rec.Sp4);
        }

        public Span<byte> Bsp => _rec.Bsp;

        public Span<byte> Ava => _rec.Ava;

        public uint Ptrnt {
            get { return _rec.Ptrnt; }
            set { _rec.Ptrnt = value; }
        }
    }
}
