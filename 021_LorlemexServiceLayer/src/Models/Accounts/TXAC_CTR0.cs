/*
 * Holds a single record with the record number given at construction and presents each of the
 * record's fields as a property. Number, flag, date and clock properties pass values straight to
 * and from the record. Text properties convert through helper extensions, and byte-run fields are
 * handed out as Span<Byte>. Every property reads and writes the one private record, so changes
 * made through properties also show up through UnderlyingRecord.
 */
namespace Lorlemex.ServiceLayer.Models.Accounts {
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Accounts;

    using System;

    public class TXAC_CTR0Model {
        private TXAC_CTR0 _rec;

        /// <summary>
        /// A ref return lets code in this assembly replace the whole record in one assignment, and
        /// RandomRecordNumber is left untouched by that.
        /// </summary>
        internal ref TXAC_CTR0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Only code in this assembly can build a model, and neither argument is checked, so the
        /// record number is kept exactly as passed.
        /// </summary>
        internal TXAC_CTR0Model(UInt32 rrn, TXAC_CTR0 rec) {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set only at construction and with no setter, so a model keeps this number for its whole
        /// life.
        /// </summary>
        public UInt32 RandomRecordNumber { get; }

        /// <summary>
        /// Text reads go through ToStringUnpadded, and writes go through ToTextLeftJustified into
        /// the record's own field. This class does no length or null check, so how long or null
        /// values behave depends on those helpers.
        /// </summary>
        public String Doc {
            get => this._rec.Doc.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Doc);
        }

        public Byte Typ {
            get => this._rec.Typ;
            set => this._rec.Typ = value;
        }

        public Byte Osc {
            get => this._rec.Osc;
            set => this._rec.Osc = value;
        }

        /// <summary>
        /// Byte-run fields are not converted to numbers here. The Span comes from the record as it
        /// is, and writes through it change whatever memory that Span refers to.
        /// </summary>
        public Span<Byte> Net => this._rec.Net;

        /// <summary>
        /// Date2 and Clock values pass straight through, with no range check in this class.
        /// </summary>
        public Date2 Dat {
            get => this._rec.Dat;
            set => this._rec.Dat = value;
        }

        public UInt16 Cac {
            get => this._rec.Cac;
            set => this._rec.Cac = value;
        }

        public Span<Byte> Vat => this._rec.Vat;

        public String Sp1 {
            get => this._rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sp1);
        }

        public Span<Byte> Bno => this._rec.Bno;

        public Date2 Intdt {
            get => this._rec.Intdt;
            set => this._rec.Intdt = value;
        }

        public Byte Sp2 {
            get => this._rec.Sp2;
            set => this._rec.Sp2 = value;
        }

        public Span<Byte> Ccc => this._rec.Ccc;

        public String Des {
            get => this._rec.Des.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Des);
        }

        public Span<Byte> Xrt => this._rec.Xrt;

        public Byte Sp3 {
            get => this._rec.Sp3;
            set => this._rec.Sp3 = value;
        }

        public Span<Byte> Cos => this._rec.Cos;

        public Byte Dpd {
            get => this._rec.Dpd;
            set => this._rec.Dpd = value;
        }

        public Byte Due {
            get => this._rec.Due;
            set => this._rec.Due = value;
        }

        /// <summary>
        /// Each flag maps to one Boolean member of the record, and this class keeps no flag state
        /// of its own.
        /// </summary>
        public Boolean Flg_0 {
            get => this._rec.Flg_0;
            set => this._rec.Flg_0 = value;
        }

        public Boolean Flg_1 {
            get => this._rec.Flg_1;
            set => this._rec.Flg_1 = value;
        }

        public Boolean Flg_2 {
            get => this._rec.Flg_2;
            set => this._rec.Flg_2 = value;
        }

        public Boolean Flg_3 {
            get => this._rec.Flg_3;
            set => this._rec.Flg_3 = value;
        }

        public Boolean Flg_4 {
            get => this._rec.Flg_4;
            set => this._rec.Flg_4 = value;
        }

        public Boolean Flg_5 {
            get => this._rec.Flg_5;
            set => this._rec.Flg_5 = value;
        }

        public Boolean Flg_7 {
            get => this._rec.Flg_7;
            set => this._rec.Flg_7 = value;
        }

        public UInt32 Cusac {
            get => this._rec.Cusac;
            set => this._rec.Cusac = value;
        }

        public UInt32 Brac {
            get => this._rec.Brac;
            set => this._rec.Brac = value;
        }

        public UInt32 Tuid {
            get => this._rec.Tuid;
            set => this._rec.Tuid = value;
        }

        public Clock Tclk {
            get => this._rec.Tclk;
            set => this._rec.Tclk = value;
        }

        public UInt32 Org_doc_uid {
            get => this._rec.Org_doc_uid;
            set => this._rec.Org_doc_uid = value;
        }

        public UInt32 Pad_tuid {
            get => this._rec.Pad_tuid;
            set => this._rec.Pad_tuid = value;
        }

        public String Sp4 {
            get => this._rec.Sp4.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sp4);
        }

        public Date2 Cdt {
            get => this._rec.Cdt;
            set => this._rec.Cdt = value;
        }

        public Span<Byte> Bsp => this._rec.Bsp;

        public Span<Byte> Ava => this._rec.Ava;

        public UInt16 Ban {
            get => this._rec.Ban;
            set => this._rec.Ban = value;
        }

        public Byte Sdt {
            get => this._rec.Sdt;
            set => this._rec.Sdt = value;
        }

        public Span<Byte> Sda => this._rec.Sda;

        public UInt32 Ptrnt {
            get => this._rec.Ptrnt;
            set => this._rec.Ptrnt = value;
        }
    }

}
