/*
 * Wraps one TXAC_CSA0 record with the record number it belongs to and exposes each field as a
 * property. Byte, uint, flag and Date2 fields pass straight through, and the text fields Doc, Des,
 * Iref and Sp1 are unpadded on read and left-justified on write. The six fields from Net to Xrt
 * are handed out as spans with no setter.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_CSA0Model
    {
        private TXAC_CSA0 _rec;

        internal ref TXAC_CSA0 UnderlyingRecord => ref _rec;
        internal TXAC_CSA0Model(uint rrn, TXAC_CSA0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public byte Ltyp {get => _rec.Ltyp; set => _rec.Ltyp = value;}
        public byte Lno {get => _rec.Lno; set => _rec.Lno = value;}
        public uint Acno {get => _rec.Acno; set => _rec.Acno = value;}
        public byte Yerno {get => _rec.Yerno; set => _rec.Yerno = value;}
        public byte Perno {get => _rec.Perno; set => _rec.Perno = value;}
        /// <summary>
        /// Pedte and Dat are two separate Date2 fields, each assigned whole with no conversion.
        /// </summary>
        public Date2 Pedte { get => _rec.Pedte; set => _rec.Pedte = value;}
        public Date2 Dat { get => _rec.Dat; set => _rec.Dat = value;}
        public byte Typ {get => _rec.Typ; set => _rec.Typ = value;}
        public string Doc { get => _rec.Doc.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Doc); }
        /// <summary>
        /// Net, Vat, Sda, All, Atp and Xrt have no setters and no conversion. They come back as
        /// Span&lt;byte&gt;, so changes go through that span or through UnderlyingRecord.
        /// </summary>
        public Span<byte> Net { get => _rec.Net; }
        public Span<byte> Vat { get => _rec.Vat; }
        public Span<byte> Sda { get => _rec.Sda; }
        public Span<byte> All { get => _rec.All; }
        public Span<byte> Atp { get => _rec.Atp; }
        public Span<byte> Xrt { get => _rec.Xrt; }
        public string Des { get => _rec.Des.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Des); }
        public string Iref { get => _rec.Iref.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Iref); }
        public uint Brac {get => _rec.Brac; set => _rec.Brac = value;}
        /// <summary>
        /// Flg_0 and Flg_1 are two separate bools on the record, each set independently of the
        /// other.
        /// </summary>
        public bool Flg_0 {get => _rec.Flg_0; set => _rec.Flg_0 = value;}
        public bool Flg_1 {get => _rec.Flg_1; set => _rec.Flg_1 = value;}
        public uint Tuid {get => _rec.Tuid; set => _rec.Tuid = value;}
        public string Sp1 { get => _rec.Sp1.ToStringUnpadded(); set => value.ToTextLeftJustified(_rec.Sp1); }
    }
}
