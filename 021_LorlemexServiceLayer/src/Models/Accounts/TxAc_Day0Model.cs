using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one daily transaction record. It exposes numbers, flag bits, packed amounts and text
    /// fields, and keeps the record number it was read under for writing back.
    /// </summary>
    public class TXAC_DAY0Model
    {
        private TXAC_DAY0 _rec;
        /// <summary>
        /// Returns the stored record by reference, so callers and the properties below read and
        /// write the same data.
        /// </summary>
        internal ref TXAC_DAY0 UnderlyingRecord => ref _rec;

        // ### Constructors

        internal TXAC_DAY0Model(uint rrn, TXAC_DAY0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        // ### Methods & Properties

        // -- Random Record Number

        public uint RandomRecordNumber { get; }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Perno
        {
            get => _rec.Perno;
            set => _rec.Perno = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Yerno
        {
            get => _rec.Yerno;
            set => _rec.Yerno = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb2_7
        {
            // The gap between Fb2_5 and Fb2_7 is intentional here: no Fb2_6 is exposed, so that
            // bit can only be reached through UnderlyingRecord.
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Typ
        {
            get => _rec.Typ;
            set => _rec.Typ = value;
        }

        // -- Number 5.0

        /// <summary>
        /// Number 5.0  .
        /// </summary>
        public ushort Nac
        {
            get => _rec.Nac;
            set => _rec.Nac = value;
        }

        /// <summary>
        /// Spare fields are still read and written as text, so their contents survive a
        /// read-modify-write.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        // -- Packed Data

        /// <summary>
        /// Packed Data.
        /// </summary>
        public Span<byte> Exr => _rec.Exr;

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Dps
        {
            get => _rec.Dps;
            set => _rec.Dps = value;
        }

        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }

        // -- Number 3.0-  (language specific 11892)

        /// <summary>
        /// Number 3.0-  (language specific 11892).
        /// </summary>
        public byte Cln
        {
            get => _rec.Cln;
            set => _rec.Cln = value;
        }

        public byte Ccc
        {
            get => _rec.Ccc;
            set => _rec.Ccc = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb4_2
        {
            get => _rec.Fb4_2;
            set => _rec.Fb4_2 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb4_3
        {
            get => _rec.Fb4_3;
            set => _rec.Fb4_3 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb4_4
        {
            get => _rec.Fb4_4;
            set => _rec.Fb4_4 = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Dep
        {
            get => _rec.Dep;
            set => _rec.Dep = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Sgd
        {
            get => _rec.Sgd;
            set => _rec.Sgd = value;
        }

        public byte Csg
        {
            get => _rec.Csg;
            set => _rec.Csg = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Osd
        {
            get => _rec.Osd;
            set => _rec.Osd = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Ngp
        {
            get => _rec.Ngp;
            set => _rec.Ngp = value;
        }

        // -- Packed Data - @NU_Bank:(Bank Number)Units: 1

        /// <summary>
        /// Packed Data - @NU_Bank:(Bank Number)Units: 1.
        /// </summary>
        public Span<byte> Bno => _rec.Bno;

        public string Sp3
        {
            get => Text.ToStringUnpadded(_rec.Sp3);
            set => Text.ToTextLeftJustified(value, _rec.Sp3);
        }

        // -- Packed Data - @NU_Amnt:(net amount)Units: 1

        /// <summary>
        /// Packed Data - @NU_Amnt:(net amount)Units: 1.
        /// </summary>
        public Span<byte> Net => _rec.Net;

        // -- Packed Data - @NU_Amnt:(VAT amount)Units: 1

        /// <summary>
        /// Packed Data - @NU_Amnt:(VAT amount)Units: 1.
        /// </summary>
        public Span<byte> Vat => _rec.Vat;

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Vcd
        {
            get => _rec.Vcd;
            set => _rec.Vcd = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_3
        {
            get => _rec.Fb1_3;
            set => _rec.Fb1_3 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_4
        {
            get => _rec.Fb1_4;
            set => _rec.Fb1_4 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }

        // -- Number 5.0   (language specific id: 34108)

        /// <summary>
        /// Number 5.0   (language specific id: 34108).
        /// </summary>
        public ushort Cac
        {
            get => _rec.Cac;
            set => _rec.Cac = value;
        }

        // -- Packed Data - Cost (cost in local currency)Units: 1

        /// <summary>
        /// Packed Data - Cost (cost in local currency)Units: 1.
        /// </summary>
        public Span<byte> Cos => _rec.Cos;

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Irf
        {
            // Padding is trimmed on read. The setter fills the fixed-width field left-justified,
            // so the stored width stays the same.
            get => Text.ToStringUnpadded(_rec.Irf);
            set => Text.ToTextLeftJustified(value, _rec.Irf);
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Jno
        {
            get => Text.ToStringUnpadded(_rec.Jno);
            set => Text.ToTextLeftJustified(value, _rec.Jno);
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Sno
        {
            get => _rec.Sno;
            set => _rec.Sno = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Exc
        {
            get => _rec.Exc;
            set => _rec.Exc = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Ctc
        {
            get => _rec.Ctc;
            set => _rec.Ctc = value;
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Sp4
        {
            get => Text.ToStringUnpadded(_rec.Sp4);
            set => Text.ToTextLeftJustified(value, _rec.Sp4);
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Des2
        {
            get => Text.ToStringUnpadded(_rec.Des2);
            set => Text.ToTextLeftJustified(value, _rec.Des2);
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Sp5
        {
            get => Text.ToStringUnpadded(_rec.Sp5);
            set => Text.ToTextLeftJustified(value, _rec.Sp5);
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_2
        {
            get => _rec.Fb5_2;
            set => _rec.Fb5_2 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_3
        {
            get => _rec.Fb5_3;
            set => _rec.Fb5_3 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_4
        {
            get => _rec.Fb5_4;
            set => _rec.Fb5_4 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_5
        {
            get => _rec.Fb5_5;
            set => _rec.Fb5_5 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_6
        {
            get => _rec.Fb5_6;
            set => _rec.Fb5_6 = value;
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb5_7
        {
            get => _rec.Fb5_7;
            set => _rec.Fb5_7 = value;
        }

        public string Sp6
        {
            get => Text.ToStringUnpadded(_rec.Sp6);
            set => Text.ToTextLeftJustified(value, _rec.Sp6);
        }

        // -- Number 9.0

        /// <summary>
        /// Number 9.0  .
        /// </summary>
        public uint Cacno
        {
            get => _rec.Cacno;
            set => _rec.Cacno = value;
        }

        public string Codis
        {
            get => Text.ToStringUnpadded(_rec.Codis);
            set => Text.ToTextLeftJustified(value, _rec.Codis);
        }

        // -- Field Attribute Byte (bits 0-7 define field 1 - 8)

        public bool Fb6_0
        {
            get => _rec.Fb6_0;
            set => _rec.Fb6_0 = value;
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Sp7
        {
            get => Text.ToStringUnpadded(_rec.Sp7);
            set => Text.ToTextLeftJustified(value, _rec.Sp7);
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Irf6
        {
            get => Text.ToStringUnpadded(_rec.Irf6);
            set => Text.ToTextLeftJustified(value, _rec.Irf6);
        }

        public string Sp8
        {
            get => Text.ToStringUnpadded(_rec.Sp8);
            set => Text.ToTextLeftJustified(value, _rec.Sp8);
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Vatadj
        {
            get => _rec.Vatadj;
            set => _rec.Vatadj = value;
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Notc
        {
            get => _rec.Notc;
            set => _rec.Notc = value;
        }

        // -- Packed Data

        /// <summary>
        /// Packed Data.
        /// </summary>
        public Span<byte> Mass => _rec.Mass;

        // -- Packed Data

        /// <summary>
        /// Packed Data.
        /// </summary>
        public Span<byte> Sup => _rec.Sup;

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Eccc
        {
            get => Text.ToStringUnpadded(_rec.Eccc);
            set => Text.ToTextLeftJustified(value, _rec.Eccc);
        }

        // -- Number 3.0

        /// <summary>
        /// Number 3.0  .
        /// </summary>
        public byte Xmot
        {
            get => _rec.Xmot;
            set => _rec.Xmot = value;
        }

        // -- Packed Data

        /// <summary>
        /// Packed Data.
        /// </summary>
        public Span<byte> Vrt => _rec.Vrt;

        // -- Text - @IN_Narr:(Narrative)   (language specific 11859)

        /// <summary>
        /// Text - @IN_Narr:(Narrative)   (language specific 11859).
        /// </summary>
        public string Com
        {
            // The narrative is trimmed on read. Longer text written to it is fitted to the field's
            // fixed width by the setter.
            get => Text.ToStringUnpadded(_rec.Com);
            set => Text.ToTextLeftJustified(value, _rec.Com);
        }

        // -- EBCDIC Text

        /// <summary>
        /// EBCDIC Text.
        /// </summary>
        public string Dtc
        {
            get => Text.ToStringUnpadded(_rec.Dtc);
            set => Text.ToTextLeftJustified(value, _rec.Dtc);
        }
    }
}
