using System;
using System.IO;
using Lorlemex.Kernel;
using KDatatypes = Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Model over one TXAC_GLO0 record. Each property reads or writes a field of the record held in
    /// _rec, so changes take effect there and nowhere else until a caller saves that record through
    /// UnderlyingRecord.
    /// </summary>
    public class TXAC_GLO0Model
    {
        private TXAC_GLO0 _rec;

        /// <summary>
        /// Returns a reference to this model's own field rather than a value, so writes made
        /// through it change what every property here reads.
        /// </summary>
        internal ref TXAC_GLO0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// The record number is fixed here and has no setter, so a model always stays tied to the
        /// slot it was loaded from.
        /// </summary>
        internal TXAC_GLO0Model(uint rrn, TXAC_GLO0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Set only by the constructor. Keep it in step with the record when writing back, because
        /// nothing here checks the pairing.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Periods.
        /// </summary>
        public byte Perno
        {
            get { return _rec.Perno; }
            set { _rec.Perno = value; }
        }

        /// <summary>
        /// Years.
        /// </summary>
        public byte Yerno
        {
            get { return _rec.Yerno; }
            set { _rec.Yerno = value; }
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch controled
        /// </summary>
        public bool Fb2_7
        {
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }

        /// <summary>
        /// Rate table pointer.
        /// </summary>
        public byte Rtp
        {
            get { return _rec.Rtp; }
            set { _rec.Rtp = value; }
        }

        /// <summary>
        /// Type of Trans.
        /// </summary>
        public byte Ttp
        {
            get { return _rec.Ttp; }
            set { _rec.Ttp = value; }
        }

        /// <summary>
        /// Nominal Account Number.
        /// </summary>
        public ushort Nac
        {
            get { return _rec.Nac; }
            set { _rec.Nac = value; }
        }

        /// <summary>
        /// Sales Internal Rep (Outstanding in UMF).
        /// </summary>
        public string Sir
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sir); }
            // Unlike the other text fields of this record, Sir is stored right-justified. Its
            // getter still strips padding, so reading back a value that was written returns the
            // trimmed text.
            set { KDatatypes.Text.ToTextRightJustified(value, _rec.Sir); }
        }

        /// <summary>
        /// Exchange Rate.
        /// </summary>
        public Span<byte> Exr => _rec.Exr;

        /// <summary>
        /// Discount Percent.
        /// </summary>
        public byte Dps
        {
            get { return _rec.Dps; }
            set { _rec.Dps = value; }
        }

        /// <summary>
        /// Quantity sold, Flat.
        /// bfi 0 to 9999
        /// bfr 10000 to 999999.
        /// </summary>
        public Span<byte> Qos => _rec.Qos;

        /// <summary>
        /// Discount Amount Per.
        /// </summary>
        public Span<byte> Dis => _rec.Dis;        

        /// <summary>
        /// (Also defined as ‘Charges’).
        /// </summary>
        public byte Dsc
        {
            get { return _rec.Dsc; }
            set { _rec.Dsc = value; }
        }

        /// <summary>
        /// Inventory ID.
        /// </summary>
        public uint Iid
        {
            get { return _rec.Iid; }
            set { _rec.Iid = value; }
        }

        /// <summary>
        /// Quantity ordered.
        /// </summary>
        public Span<byte> Qor => _rec.Qor;

        /// <summary>
        /// Quantity delivered.
        /// </summary>
        public Span<byte> Qds => _rec.Qds;

        /// <summary>
        /// Code No.2 (SB List or REX Filename).
        /// </summary>
        public byte Cln
        {
            get { return _rec.Cln; }
            set { _rec.Cln = value; }
        }

        /// <summary>
        /// Cost Centre Code.
        /// </summary>
        public byte Ccc
        {
            get { return _rec.Ccc; }
            set { _rec.Ccc = value; }
        }

        /// <summary>
        /// 00000001 = Serial No. Stock Item.
        /// 00000010 = Hold Flag.
        /// 00000100 = Free Stock.
        /// 00001000 = Converted by REX.
        /// </summary>
        public bool Fb4_0
        {
            get => _rec.Fb4_0;
            set => _rec.Fb4_0 = value;
        }

        /// <summary>
        /// 00000001 = Serial No. Stock Item.
        /// 00000010 = Hold Flag.
        /// 00000100 = Free Stock.
        /// 00001000 = Converted by REX.
        /// </summary>
        public bool Fb4_1
        {
            get => _rec.Fb4_1;
            set => _rec.Fb4_1 = value;
        }

        /// <summary>
        /// 00000001 = Serial No. Stock Item.
        /// 00000010 = Hold Flag.
        /// 00000100 = Free Stock.
        /// 00001000 = Converted by REX.
        /// </summary>
        public bool Fb4_2
        {
            get => _rec.Fb4_2;
            set => _rec.Fb4_2 = value;
        }

        /// <summary>
        /// 00000001 = Serial No. Stock Item.
        /// 00000010 = Hold Flag.
        /// 00000100 = Free Stock.
        /// 00001000 = Converted by REX.
        /// </summary>
        public bool Fb4_3
        {
            get => _rec.Fb4_3;
            set => _rec.Fb4_3 = value;
        }

        /// <summary>
        /// 00000001 = Serial No. Stock Item.
        /// 00000010 = Hold Flag. Not Used (fb8_1).
        /// 00000100 = Free Stock.
        /// 00001000 = Converted by REX.
        /// 00010000 = Hold Flag (New).
        /// </summary>
        public bool Fb4_4
        {
            get => _rec.Fb4_4;
            set => _rec.Fb4_4 = value;
        }

        /// <summary>
        /// Department Code.
        /// </summary>
        public byte Dep
        {
            get { return _rec.Dep; }
            set { _rec.Dep = value; }
        }

        /// <summary>
        /// Sales General Code.
        /// </summary>
        public byte Sgc
        {
            get { return _rec.Sgc; }
            set { _rec.Sgc = value; }
        }

        /// <summary>
        /// Customer General Code.
        /// </summary>
        public byte Cgc
        {
            get { return _rec.Cgc; }
            set { _rec.Cgc = value; }
        }

        /// <summary>
        /// O/R/D Registration No (SO/PO/DO).
        /// </summary>
        public byte Osc
        {
            get { return _rec.Osc; }
            set { _rec.Osc = value; }
        }

        /// <summary>
        /// National Group Code.
        /// </summary>
        public byte Ngc
        {
            get { return _rec.Ngc; }
            set { _rec.Ngc = value; }
        }

        /// <summary>
        /// SOD/TOP Bin no.
        /// </summary>
        public Span<byte> Bno => _rec.Bno;

        /// <summary>
        /// Cross ref text.
        /// </summary>
        public Span<byte> Xpgp => _rec.Xpgp;

        /// <summary>
        /// Unit cost, EA.
        /// </summary>
        public Span<byte> Box => _rec.Box;

        /// <summary>
        /// Unit Profit.
        /// </summary>
        public Span<byte> Upr => _rec.Upr;

        /// <summary>
        /// Total value.
        /// </summary>
        public Span<byte> Net => _rec.Net;

        /// <summary>
        /// Total Vatable value.
        /// </summary>
        public Span<byte> Vat => _rec.Vat;

        /// <summary>
        /// VAT Code Indicator.
        /// </summary>
        public byte Vcd
        {
            get { return _rec.Vcd; }
            set { _rec.Vcd = value; }
        }

        /// <summary>
        /// 00000001 = PO / GRN Cancel.
        /// 00000010 = Top Stk.
        /// 00000100 = Over 10 Lead Time.
        /// 00001000 = Converting Purchase Special.
        /// 00010000 = Iid Iw Flat Format.
        /// 00100000 = Variation Colour Text.
        /// 01000000 = Select Model Text.
        /// 10000000 = Eccc added.
        /// </summary>
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }

        /// <summary>
        /// 00000001 = PO / GRN Cancel.
        /// 00000010 = Top Stk.
        /// 00000100 = Over 10 Lead Time.
        /// 00001000 = Converting Purchase Special.
        /// 00010000 = Iid Iw Flat Format.
        /// 00100000 = Variation Colour Text.
        /// 01000000 = Select Model Text.
        /// 10000000 = Eccc added.
        /// </summary>
        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }

        /// <summary>
        /// 00000001 = PO / GRN Cancel.
        /// 00000010 = Top Stk.
        /// 00000100 = Over 10 Lead Time.
        /// 00001000 = Converting Purchase Special.
        /// 00010000 = Iid Iw Flat Format.
        /// 00100000 = Variation Colour Text.
        /// 01000000 = Select Model Text.
        /// 10000000 = Eccc added.
        /// </summary>
        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }

        /// <summary>
        /// 00000001 = PO / GRN Cancel.
        /// 00000010 = Top Stk.
        /// 00000100 = Over 10 Lead Time.
        /// 00001000 = Converting Purchase Special.
        /// 00010000 = Iid Iw Flat Format.
        /// 00100000 = Variation Colour Text.
        /// 01000000 = Select Model Text.
        /// 10000000 = Eccc added.
        /// </summary>
        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }

        /// <summary>
        /// FB1 7
        /// 00000001 = PO / GRN Cancel.
        /// 00000010 = Top Stk.
        /// 00000100 = Over 10 Lead Time.
        /// 00001000 = Converting Purchase Special.
        /// 00010000 = Iid Iw Flat Format.
        /// 00100000 = Variation Colour Text.
        /// 01000000 = Select Model Text.
        /// 10000000 = Eccc added.
        /// </summary>
        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }

        /// <summary>
        /// Analysis Category.
        /// </summary>
        public ushort Cac
        {
            get { return _rec.Cac; }
            set { _rec.Cac = value; }
        }

        /// <summary>
        /// Cost of sales.
        /// </summary>
        public Span<byte> Cos => _rec.Cos;

        /// <summary>
        /// Unit of measure.
        /// </summary>
        public string Uom
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Uom); }
            // Left-justified on write and unpadded on read, so trailing padding in the stored text
            // never reaches callers.
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Uom); }
        }

        /// <summary>
        /// Description.
        /// </summary>
        public string Des
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Des); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Des); }
        }

        /// <summary>
        /// Profit Centre.
        /// </summary>
        public Span<byte> Dpc => _rec.Dpc;

        /// <summary>
        /// 444,File+Type,Only 8 Bits Used.
        /// </summary>
        public byte Sp1
        {
            get { return _rec.Sp1; }
            set { _rec.Sp1 = value; }
        }

        /// <summary>
        /// Project Number.
        /// </summary>
        public Span<byte> Per => _rec.Per;
        /// <summary>
        /// Raw bytes without a summary. Writes go straight into the record.
        /// </summary>
        public Span<byte> Nob => _rec.Nob; 

        /// <summary>
        /// Custom pointer.
        /// </summary>
        public ushort Ptr
        {
            get { return _rec.Ptr; }
            set { _rec.Ptr = value; }
        }

        /// <summary>
        /// Additional SOD/TOP plus FLM modifications.
        /// </summary>
        public string Brf
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Brf); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Brf); }
        }

        public uint Ptr4
        {
            get { return _rec.Ptr4; }
            set { _rec.Ptr4 = value; }
        }

        /// <summary>
        /// Raw bytes without a summary. Writes go straight into the record.
        /// </summary>
        public Span<byte> Qp => _rec.Qp;

        /// <summary>
        /// When UD, INV ++ Increment.
        /// </summary>
        public Span<byte> Stdup => _rec.Stdup;
        public Span<byte> Qc => _rec.Qc;

        /// <summary>
        /// PGP ORD.
        /// </summary>
        public string Sp2
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp2); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_2
        {
            get => _rec.Fb3_2;
            set => _rec.Fb3_2 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_3
        {
            get => _rec.Fb3_3;
            set => _rec.Fb3_3 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_4
        {
            get => _rec.Fb3_4;
            set => _rec.Fb3_4 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_5
        {
            get => _rec.Fb3_5;
            set => _rec.Fb3_5 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_6
        {
            get => _rec.Fb3_6;
            set => _rec.Fb3_6 = value;
        }

        /// <summary>
        /// 00000001 = Discount applied to each Sales line item.
        /// </summary>
        public bool Fb3_7
        {
            get => _rec.Fb3_7;
            set => _rec.Fb3_7 = value;
        }

        /// <summary>
        /// 8 bytes (5 used + 3 space(231 to 235)).
        /// Vat registration n3o. for overseas vs UK.
        /// </summary>
        public Span<byte> Vrt => _rec.Vrt;

        /// <summary>
        /// 00000001 = Re-kitting - ALL Componenets
        /// 00000010 = Re-kitting - SOME Components.
        /// 00000100 = Do Not Take Pay - Quote.
        /// 00001000 = Short Quote.
        /// 00010000 = Process Off Flag for Option 23.
        /// 00100000 = Ad Hoc Did Doc (PG's).
        /// 01000000 = Auto Id.
        /// 10000000 = Audit Flag bit.
        /// </summary>
        public bool Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }

        /// <summary>
        /// 00000001 = Re-kitting - ALL Componenets
        /// 00000010 = Re-kitting - SOME Components.
        /// 00000100 = Do Not Take Pay - Quote.
        /// 00001000 = Short Quote.
        /// 00010000 = Process Off Flag for Option 23.
        /// 00100000 = Ad Hoc Did Doc (PG's).
        /// 01000000 = Auto Id.
        /// 10000000 = Audit Flag bit.
        /// </summary>
        public bool Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }

        /// <summary>
        /// 00000001 = Re-kitting - ALL Componenets
        /// 00000010 = Re-kitting - SOME Components.
        /// 00000100 = Do Not Take Pay - Quote.
        /// 00001000 = Short Quote.
        /// 00010000 = Process Off Flag for Option 23.
        /// 00100000 = Ad Hoc Did Doc (PG's).
        /// 01000000 = Auto Id.
        /// 10000000 = Audit Flag bit.
        /// </summary>
        public bool Fb5_2
        {
            get => _rec.Fb5_2;
            set => _rec.Fb5_2 = value;
        }

        /// <summary>
        /// 00000001 = Re-kitting - ALL Componenets
        /// 00000010 = Re-kitting - SOME Components.
        /// 00000100 = Do Not Take Pay - Quote.
        /// 00001000 = Short Quote.
        /// 00010000 = Process Off Flag for Option 23.
        /// 00100000 = Ad Hoc Did Doc (PG's).
        /// 01000000 = Auto Id.
        /// 10000000 = Audit Flag bit.
        /// </summary>
        public bool Fb5_3
        {
            get => _rec.Fb5_3;
            set => _rec.Fb5_3 = value;
        }

        /// <summary>
        /// 00000001 = Re-kitting - ALL Componenets
        /// 00000010 = Re-kitting - SOME Components.
        /// 00000100 = Do Not Take Pay - Quote.
        /// 00001000 = Short Quote.
        /// 00010000 = Process Off Flag for Option 23.
        /// 00100000 = Ad Hoc Did Doc (PG's).
        /// 01000000 = Auto Id.
        /// 10000000 = Audit Flag bit.
        /// </summary>
        public bool Fb5_4
        {
            get => _rec.Fb5_4;
            set => _rec.Fb5_4 = value;
        }

        /// <summary>
        /// 00000001 = Re-kitting - ALL Componenets
        /// 00000010 = Re-kitting - SOME Components.
        /// 00000100 = Do Not Take Pay - Quote.
        /// 00001000 = Short Quote.
        /// 00010000 = Process Off Flag for Option 23.
        /// 00100000 = Ad Hoc Did Doc (PG's).
        /// 01000000 = Auto Id.
        /// 10000000 = Audit Flag bit.
        /// </summary>
        public bool Fb5_5
        {
            get => _rec.Fb5_5;
            set => _rec.Fb5_5 = value;
        }

        /// <summary>
        /// 444 SP3+File Type+Nine 0's. Have Just Added Use for 5 Bits of Flags.
        /// </summary>
        public string Sp3
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp3); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp3); }
        }

        public Span<byte> Cogs => _rec.Cogs;

        public uint Cusac
        {
            get { return _rec.Cusac; }
            set { _rec.Cusac = value; }
        }
        
        public string Codis
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Codis); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Codis); }
        }
        
        public byte Xcodis3
        {
            get { return _rec.Xcodis3; }
            set { _rec.Xcodis3 = value; }
        }
        
        public string Buyref
        {
            get { return KDatatypes.Text.ToStringUnpadded(this._rec.Buyref); }
            set { KDatatypes.Text.ToTextLeftJustified(value, this._rec.Buyref); }
        }

        /// <summary>
        /// 444 SP4+File Type+Nine 0's. Have Just Added Use for 2 Bits of Flags.
        /// </summary>
        public string Sp4
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp4); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp4); }
        }
        
        public Span<byte> Drcv => _rec.Drcv;
        
        public byte Notc
        {
            get { return _rec.Notc; }
            set { _rec.Notc = value; }
        }
        
        public Span<byte> Mass => _rec.Mass;
        
        public Span<byte> Sup => _rec.Sup;
        
        public string Eccc
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Eccc); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Eccc); }
        }
        
        public byte Xmot
        {
            get { return _rec.Xmot; }
            set { _rec.Xmot = value; }
        }
        
        public Span<byte> Xcoo => _rec.Xcoo;
        
        public string Com
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Com); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Com); }
        }
        
        public string Dtc
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Dtc); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Dtc); }
        }
    }



    /// <summary>
    /// Model over one TXAC_GLO1 record. It shares the Perno, Yerno, Brf, Ptr4 and Sp fields of the
    /// line record and carries a raw Text block and a Type byte.
    /// </summary>
    public class TXAC_GLO1Model
    {
        private TXAC_GLO1 _rec;
        
        internal ref TXAC_GLO1 UnderlyingRecord => ref _rec;

        internal TXAC_GLO1Model(uint rrn, TXAC_GLO1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }
        
        public byte Perno
        {
            get { return _rec.Perno; }
            set { _rec.Perno = value; }
        }
        
        public byte Yerno
        {
            get { return _rec.Yerno; }
            set { _rec.Yerno = value; }
        }
        
        public byte Sp1
        {
            get { return _rec.Sp1; }
            set { _rec.Sp1 = value; }
        }

        public byte Type
        {
            get { return _rec.Type; }
            set { _rec.Type = value; }
        }
        
        /// <summary>
        /// Raw text bytes. No padding or justification is applied, unlike the string properties in
        /// this model.
        /// </summary>
        public Span<byte> Text => _rec.Text;
        
        public string Sp2
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp2); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
        }
        
        public string Brf
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Brf); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Brf); }
        }
        
        public uint Ptr4
        {
            get { return _rec.Ptr4; }
            set { _rec.Ptr4 = value; }
        }
        
        public string Sp3
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp3); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp3); }
        }
    }

    /// <summary>
    /// Model over one TXAC_GMO0 document header. Properties read and write the record held in _rec,
    /// and the record number never changes after construction.
    /// </summary>
    public class TXAC_GMO0Model
    {
        private TXAC_GMO0 _rec;

        internal ref TXAC_GMO0 UnderlyingRecord => ref _rec;

        internal TXAC_GMO0Model(uint rrn, TXAC_GMO0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }
        
        public byte Perno
        {
            get { return _rec.Perno; }
            set { _rec.Perno = value; }
        }
        
        public byte Yerno
        {
            get { return _rec.Yerno; }
            set { _rec.Yerno = value; }
        }

        /// <summary>
        /// 00000001 = Used in Calculation
        /// 00000010 = Batch Controlled.
        /// </summary>
        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }

        /// <summary>
        /// Rate Table Pointer.
        /// </summary>
        public byte Rtp
        {
            get { return _rec.Rtp; }
            set { _rec.Rtp = value; }
        }

        /// <summary>
        /// 7000: PG's Manual Identification.
        /// 1000: Default - Normal P/I (No LOD/LOC).
        /// 1001: Normal P/I with LOD.          EDI 
        /// 1002: Normal P/I with LOC.
        /// 2003: PG's over A/D but no P/I.
        /// 2004: Advance Docs Flag Amber.
        /// 2005: Advance Docs Flag Red.
        /// 3006: Tool Box Talks.
        /// 3007: Explosives.
        /// 3008: Wagling Movements.
        /// 3009: Additional Safety Measures.
        /// 4010: Est. Charge Comments.
        /// 5011: Fuel Surcharge.
        /// 6012: Morning Deliveries.
        /// 4013: Urgent Dispatch.
        /// 6014: Deliver by 12pm Ground Level.
        /// 6015: Deliver @ 14:30 at Ground Level.
        /// 6016: Deliver by 10am Ground Level.
        /// 6017: Deliver by 9am Ground Level.
        /// 6018: Deliver @ 13:30 Level.
        /// 6019: Deliver between Hours.
        /// 8020: Item for Inward Warranty Return.
        /// 8021: Item for Outward Warranty Return.
        /// 8022: Scrap Returns.
        /// 8023: Tra No.
        /// 8024: Tra Comment 2.
        /// 8025: Tra Comment 3.
        /// 8026: Tra Comment 4.
        /// 7027: After Sales Service.
        /// 3028: Handling Methods.
        /// 4029: Deviations to Laids.
        /// 0030: Shipped Short Qty.
        /// 0031: Carton.
        /// 0032: Lamination.
        /// 0033: Flashing.
        /// 0034: Sundry Roofing Supplies.
        /// 0040: Handling Methods.
        /// 0041: Ins. Methods.
        /// 0042: Ext.By19 (fb2_6)
        /// 0043: Registration No (For Van Portakabins/fb2_7).
        /// 0044: Movement Note Type.
        /// 9999: Undefined.
        /// </summary>
        public ushort Cno
        {
            get { return _rec.Cno; }
            set { _rec.Cno = value; }
        }

        /// <summary>
        /// Type Of Document.
        /// </summary>
        public byte Typ
        {
            get { return _rec.Typ; }
            set { _rec.Typ = value; }
        }
        
        /// <summary>
        /// Delivery date.
        /// </summary>
        public KDatatypes.Date2 Dat
        {
            get { return _rec.Dat; }
            set { _rec.Dat = value; }
        }
        
        /// <summary>
        /// Customer Account No.
        /// </summary>
        public ushort Cac
        {
            get { return _rec.Cac; }
            set { _rec.Cac = value; }
        }

        /// <summary>
        /// Total value.
        /// </summary>
        public Span<byte> Net => _rec.Net;

        /// <summary>
        /// Total Vatable value. (Vat).
        /// </summary>
        public Span<byte> Vat => _rec.Vat;

        /// <summary>
        /// Exchange Rate.
        /// </summary>
        public Span<byte> Exr => _rec.Exr;
        
        /// <summary>
        /// Code No 2. (SB List or REX Filename).
        /// </summary>
        public byte Cln
        {
            get { return _rec.Cln; }
            set { _rec.Cln = value; }
        }
        
        /// <summary>
        /// Contract Number to print on POG's.
        /// </summary>
        public Span<byte> Crc => _rec.Crc;
        
        /// <summary>
        /// 00 PN, 01 TM.
        /// </summary>
        public byte Ccc
        {
            get { return _rec.Ccc; }
            set { _rec.Ccc = value; }
        }

        /// <summary>
        /// Selling Point:
        /// 0 Hornsea.
        /// 1 NE.
        /// 2 TY.
        /// 3 NO.
        /// 4 NW.
        /// 5 SC.
        /// 6 WM.
        /// 7 IE.
        /// </summary>
        public byte Van
        {
            get { return _rec.Van; }
            set { _rec.Van = value; }
        }

        /// <summary>
        /// Route No.
        /// </summary>
        public ushort Route
        {
            get { return _rec.Route; }
            set { _rec.Route = value; }
        }
        
        /// <summary>
        /// Notification Code.
        /// </summary>
        public byte Notc
        {
            get { return _rec.Notc; }
            set { _rec.Notc = value; }
        }

        /// <summary>
        /// Cost Of Sales.
        /// </summary>
        public Span<byte> Cos => _rec.Cos; 
        
        /// <summary>
        /// SOD and POD Current Outstanding.
        /// </summary>
        public Span<byte> Coc => _rec.Coc; 
        
        /// <summary>
        /// Discount Percentage.
        /// </summary>
        public byte Dps
        {
            get { return _rec.Dps; }
            set { _rec.Dps = value; }
        }
        
        /// <summary>
        /// Order Date.
        /// </summary>
        public KDatatypes.Date2 Odt
        {
            get { return _rec.Odt; }
            set { _rec.Odt = value; }
        }

        /// <summary>
        /// Supress 075 Order Filename.
        /// </summary>
        public Span<byte> Sdr => _rec.Sdr;

        /// <summary>
        /// On/Off Account/Mechanised Documents.
        /// </summary>
        public byte Pay
        {
            get { return _rec.Pay; }
            set { _rec.Pay = value; }
        }
        
        /// <summary>
        /// Department Code.
        /// </summary>
        public byte Dep
        {
            get { return _rec.Dep; }
            set { _rec.Dep = value; }
        }
        
        /// <summary>
        /// Customer General Ccode (CGC).
        /// </summary>
        public byte Csg
        {
            get { return _rec.Csg; }
            set { _rec.Csg = value; }
        }
        
        /// <summary>
        /// O/R/D Registration NO (SO/PO/DO).
        /// </summary>
        public byte Osd
        {
            get { return _rec.Osd; }
            set { _rec.Osd = value; }
        }
        
        /// <summary>
        /// National Group Code.
        /// </summary>
        public byte Ngp
        {
            get { return _rec.Ngp; }
            set { _rec.Ngp = value; }
        }

        /// <summary>
        /// SOD/TOP Bin no. (Order Number On PO's).
        /// </summary>
        public Span<byte> Bno => _rec.Bno;

        /// <summary>
        /// Additional SOD/TOP plus FLM Modifications.
        /// </summary>
        public string Brf
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Brf); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Brf); }
        }

        /// <summary>
        /// iid, ldt, iol, ioc, iid_ldt, iid_iol, iid_ioc, ldt_ldn_30, ldt_ldn_31, iol_iuid,
        /// iid_ldt_30, iid_ldt_31, ldt_ldn_360, iol_iuid_30, iol_iuid_31, iid_ldt_360,
        /// iid_ldt_ldn_30, iid_ldt_ldn_31, iid_ldt_ldn_360, ldt_ldn_2_30, ldt_ldn_2_31,
        /// ldt_ldn_2_360, iid_ldt_ldn_2_30, iid_ldt_ldn_2_31, iid_ldt_ldn_2_360,
        /// ldt_ldn_360_30, ldt_ldn_360_31, ldt_ldn_360_360,iid_ldt_ldn_360_30,
        /// iid_ldt_ldn_360_31, iid_ldt_ldn_360_360.
        /// </summary>
        public Span<byte> Sda => _rec.Sda;
        
        /// <summary>
        /// Discount Period.
        /// </summary>
        public byte Dpd
        {
            get { return _rec.Dpd; }
            set { _rec.Dpd = value; }
        }

        /// <summary>
        /// Order/Company Ref No.
        /// </summary>
        public string Orf
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Orf); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Orf); }
        }
        
        /// <summary>
        /// Location No.
        /// </summary>
        public byte Lno
        {
            get { return _rec.Lno; }
            set { _rec.Lno = value; }
        }
        
        /// <summary>
        /// Location No 2.
        /// </summary>
        public byte Loc
        {
            get { return _rec.Loc; }
            set { _rec.Loc = value; }
        }

        /// <summary>
        /// 00000001 = PO/GRN Cancel.
        /// 00000010 = LP (fb1_1).
        /// 00000100 = LAD (fb1_2).
        /// 00001000 = DOS (fb1_3).
        /// 00010000 = B2B (fb1_4/Partially Despatched).
        /// 00100000 = Customer Appointment (fb1_5).
        /// 01000000 = Hourly On The Hour (fb1_6).
        /// 10000000 = Tonnage (fb1_7).
        /// </summary>
        public bool Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }

        /// <summary>
        /// 00000001 = PO/GRN Cancel.
        /// 00000010 = LP (fb1_1).
        /// 00000100 = LAD (fb1_2).
        /// 00001000 = DOS (fb1_3).
        /// 00010000 = B2B (fb1_4/Partially Despatched).
        /// 00100000 = Customer Appointment (fb1_5).
        /// 01000000 = Hourly On The Hour (fb1_6).
        /// 10000000 = Tonnage (fb1_7).
        /// </summary>
        public bool Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }

        /// <summary>
        /// 00000001 = PO/GRN Cancel.
        /// 00000010 = LP (fb1_1).
        /// 00000100 = LAD (fb1_2).
        /// 00001000 = DOS (fb1_3).
        /// 00010000 = B2B (fb1_4/Partially Despatched).
        /// 00100000 = Customer Appointment (fb1_5).
        /// 01000000 = Hourly On The Hour (fb1_6).
        /// 10000000 = Tonnage (fb1_7).
        /// </summary>
        public bool Fb1_6
        {
            get => _rec.Fb1_6;
            set => _rec.Fb1_6 = value;
        }

        /// <summary>
        /// 00000001 = PO/GRN Cancel.
        /// 00000010 = LP (fb1_1).
        /// 00000100 = LAD (fb1_2).
        /// 00001000 = DOS (fb1_3).
        /// 00010000 = B2B (fb1_4/Partially Despatched).
        /// 00100000 = Customer Appointment (fb1_5).
        /// 01000000 = Hourly On The Hour (fb1_6).
        /// 10000000 = Tonnage (fb1_7).
        /// </summary>
        public bool Fb1_7
        {
            get => _rec.Fb1_7;
            set => _rec.Fb1_7 = value;
        }

        /// <summary>
        /// Order Time.
        /// </summary>
        public ushort Ito
        {
            get { return _rec.Ito; }
            set { _rec.Ito = value; }
        }

        /// <summary>
        /// Desp Time.
        /// </summary>
        public ushort Dto
        {
            get { return _rec.Dto; }
            set { _rec.Dto = value; }
        }

        /// <summary>
        /// Service Point (TOP).
        /// </summary>
        public ushort Spi
        {
            get { return _rec.Spi; }
            set { _rec.Spi = value; }
        }

        /// <summary>
        /// Ins. Reference.
        /// </summary>
        public string Irf
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Irf); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Irf); }
        }

        /// <summary>
        /// Department Name.
        /// </summary>
        public string Des
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Des); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Des); }
        }

        /// <summary>
        /// Job Code.
        /// </summary>
        public string Job
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Job); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Job); }
        }

        /// <summary>
        /// Orderd No.
        /// </summary>
        public string Ordno
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Ordno); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Ordno); }
        }

        /// <summary>
        /// Collection/Delivery Date.
        /// </summary>
        public Span<byte> Cdt => _rec.Cdt; 

        /// <summary>
        /// Transport status.
        /// </summary>
        public bool Fb3_4
        {
            get { return _rec.Fb3_4; }
            set { _rec.Fb3_4 = value; }
        }

        /// <summary>
        /// Original 275 PTR.
        /// </summary>
        public uint Ptf4
        {
            get { return _rec.Ptf4; }
            set { _rec.Ptf4 = value; }
        }

        /// <summary>
        /// TXT line PTR.
        /// </summary>
        public uint Ptl4
        {
            get { return _rec.Ptl4; }
            set { _rec.Ptl4 = value; }
        }

        /// <summary>
        /// Old 275 PTR.
        /// </summary>
        public uint Pti4
        {
            get { return _rec.Pti4; }
            set { _rec.Pti4 = value; }
        }

        /// <summary>
        /// Key Data Changes Only.
        /// </summary>
        public uint Ptd4
        {
            get { return _rec.Ptd4; }
            set { _rec.Ptd4 = value; }
        }

        /// <summary>
        /// AEP Split r.ptr pointers.
        /// </summary>
        public uint Pts4
        {
            get { return _rec.Pts4; }
            set { _rec.Pts4 = value; }
        }

        /// <summary>
        /// POG Print List (2 Bytes Used).
        /// </summary>
        public string List
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.List); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.List); }
        }

        /// <summary>
        /// Dm Sr No Ref.
        /// </summary>
        public string Dnref
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Dnref); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Dnref); }
        }

        /// <summary>
        /// User ID.
        /// </summary>
        public uint Tuid
        {
            get { return _rec.Tuid; }
            set { _rec.Tuid = value; }
        }

        /// <summary>
        /// Time of Trans.
        /// </summary>
        public KDatatypes.Clock Tclk
        {
            get { return _rec.Tclk; }
            set { _rec.Tclk = value; }
        }
        
        /// <summary>
        /// Operators ID.
        /// </summary>
        public string Opid
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Opid); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Opid); }
        }

        /// <summary>
        /// 8 bytes (7 used + 1 space(385)).
        /// Orders Wieght.
        /// </summary>
        public Span<byte> Weight => _rec.Weight;

        /// <summary>
        /// 8 bytes (7 used + 1 space(393)).
        /// GL 132 only.
        /// </summary>
        public Span<byte> Volume => _rec.Volume;

        /// <summary>
        /// YRC 495.
        /// Original Backorder Doc Pointer.
        /// </summary>
        public uint Org_doc_uid
        {
            get { return _rec.Org_doc_uid; }
            set { _rec.Org_doc_uid = value; }
        }

        /// <summary>
        /// YRC 494.
        /// Invoice uid.
        /// </summary>
        public uint Inv_uid
        {
            get { return _rec.Inv_uid; }
            set { _rec.Inv_uid = value; }
        }

        /// <summary>
        /// YRC 493.
        /// Delivery account connection.
        /// </summary>
        public ushort Del_con
        {
            get { return _rec.Del_con; }
            set { _rec.Del_con = value; }
        }

        /// <summary>
        /// YRC 492.
        /// Invoice account connection.
        /// </summary>
        public ushort Inv_con
        {
            get { return _rec.Inv_con; }
            set { _rec.Inv_con = value; }
        }

        /// <summary>
        /// YRC 491.
        /// Vol rate conversion mtr to internal units.
        /// </summary>
        public byte Vcm
        {
            get { return _rec.Vcm; }
            set { _rec.Vcm = value; }
        }

        /// <summary>
        /// YRC 490.
        /// First 4 bytes,delivery address code.
        /// </summary>
        public string Sp1
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp1); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        }

        /// <summary>
        /// YRC 488.
        /// Delivery no.
        /// </summary>
        public string Delno
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Delno); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Delno); }
        }

        /// <summary>
        /// YRC 487.
        /// Invoice no.
        /// </summary>
        public string Invno
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Invno); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Invno); }
        }

        /// <summary>
        /// YRC 486.
        /// Delivery uid.
        /// </summary>
        public uint Del_uid
        {
            get { return _rec.Del_uid; }
            set { _rec.Del_uid = value; }
        }

        /// <summary>
        /// YRC 484.
        /// Payment method.
        /// </summary>
        public byte Pmeth
        {
            get { return _rec.Pmeth; }
            set { _rec.Pmeth = value; }
        }

        /// <summary>
        /// YRC 483.
        /// 00000001 header currency printed B=FC &amp; A=HC.
        /// 00000010 header currency printed B=HC and A=FC.
        /// 00000100 line currency printed B=FC &amp; A=HC
        /// 00001000 line currency printed B=HC &amp; A=FC
        /// 00010000 total currency printed B=FC &amp; A=HC
        /// 00100000 total currency printed B=HC &amp; A=FC
        /// 01000000 free currency on/off.
        /// 10000000 second currrency on/off.
        /// </summary>
        public bool Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }

        /// <summary>
        /// YRC 483.
        /// 00000001 header currency printed B=FC &amp; A=HC.
        /// 00000010 header currency printed B=HC and A=FC.
        /// 00000100 line currency printed B=FC &amp; A=HC
        /// 00001000 line currency printed B=HC &amp; A=FC
        /// 00010000 total currency printed B=FC &amp; A=HC
        /// 00100000 total currency printed B=HC &amp; A=FC
        /// 01000000 free currency on/off.
        /// 10000000 second currrency on/off.
        /// </summary>
        public bool Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }

        /// <summary>
        /// YRC 483.
        /// 00000001 header currency printed B=FC &amp; A=HC.
        /// 00000010 header currency printed B=HC and A=FC.
        /// 00000100 line currency printed B=FC &amp; A=HC
        /// 00001000 line currency printed B=HC &amp; A=FC
        /// 00010000 total currency printed B=FC &amp; A=HC
        /// 00100000 total currency printed B=HC &amp; A=FC
        /// 01000000 free currency on/off.
        /// 10000000 second currrency on/off.
        /// </summary>
        public bool Fb5_2
        {
            get => _rec.Fb5_2;
            set => _rec.Fb5_2 = value;
        }

        /// <summary>
        /// YRC 483.
        /// 00000001 header currency printed B=FC &amp; A=HC.
        /// 00000010 header currency printed B=HC and A=FC.
        /// 00000100 line currency printed B=FC &amp; A=HC
        /// 00001000 line currency printed B=HC &amp; A=FC
        /// 00010000 total currency printed B=FC &amp; A=HC
        /// 00100000 total currency printed B=HC &amp; A=FC
        /// 01000000 free currency on/off.
        /// 10000000 second currrency on/off.
        /// </summary>
        public bool Fb5_3
        {
            get => _rec.Fb5_3;
            set => _rec.Fb5_3 = value;
        }

        /// <summary>
        /// YRC 483.
        /// 00000001 header currency printed B=FC &amp; A=HC.
        /// 00000010 header currency printed B=HC and A=FC.
        /// 00000100 line currency printed B=FC &amp; A=HC
        /// 00001000 line currency printed B=HC &amp; A=FC
        /// 00010000 total currency printed B=FC &amp; A=HC
        /// 00100000 total currency printed B=HC &amp; A=FC
        /// 01000000 free currency on/off.
        /// 10000000 second currrency on/off.
        /// </summary>
        public bool Fb5_4
        {
            get => _rec.Fb5_4;
            set => _rec.Fb5_4 = value;
        }

        /// <summary>
        /// YRC 483.
        /// 00000001 header currency printed B=FC &amp; A=HC.
        /// 00000010 header currency printed B=HC and A=FC.
        /// 00000100 line currency printed B=FC &amp; A=HC
        /// 00001000 line currency printed B=HC &amp; A=FC
        /// 00010000 total currency printed B=FC &amp; A=HC
        /// 00100000 total currency printed B=HC &amp; A=FC
        /// 01000000 free currency on/off.
        /// 10000000 second currrency on/off.
        /// </summary>
        public bool Fb5_5
        {
            get => _rec.Fb5_5;
            set => _rec.Fb5_5 = value;
        }

        /// <summary>
        /// YRC 481.
        /// 2 byte field – Header investigate currency (4 bytes §sd001).
        /// </summary>
        public string Sp2
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp2); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp2); }
        }

        /// <summary>
        /// YRC 481.
        /// Origin of costs.
        /// </summary>
        public byte Ooc
        {
            get { return _rec.Ooc; }
            set { _rec.Ooc = value; }
        }

        /// <summary>
        /// YRC 481.
        /// [48x6].
        /// </summary>
        public Span<byte> Odisc => _rec.Odisc; 

        /// <summary>
        /// YRC 481.
        /// Customer accum no.
        /// </summary>
        public uint Cusac
        {
            get { return _rec.Cusac; }
            set { _rec.Cusac = value; }
        }

        /// <summary>
        /// YRC 481.
        /// Invoice account no.
        /// </summary>
        public uint Invac
        {
            get { return _rec.Invac; }
            set { _rec.Invac = value; }
        }

        /// <summary>
        /// YRC 481.
        /// Delivery account no.
        /// </summary>
        public uint Delac
        {
            get { return _rec.Delac; }
            set { _rec.Delac = value; }
        }
    }

    /// <summary>
    /// Model over one goods-received note record. Text fields are left-justified on write and
    /// unpadded on read, and Weight, Volume and Value are raw bytes.
    /// </summary>
    public class TXAC_GRN0Model
    {
        private TXAC_GRN0 _rec;
        
        internal ref TXAC_GRN0 UnderlyingRecord => ref _rec;

        internal TXAC_GRN0Model(uint rrn, TXAC_GRN0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }
        
        public string Grn
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Grn); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Grn); }
        }
        
        public byte Pln
        {
            get { return _rec.Pln; }
            set { _rec.Pln = value; }
        }
        
        public uint Sup
        {
            get { return _rec.Sup; }
            set { _rec.Sup = value; }
        }
        
        public string Orig_port
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Orig_port); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Orig_port); }
        }
        
        public string Dest_port
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Dest_port); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Dest_port); }
        }
        
        public string Vessel
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Vessel); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Vessel); }
        }
        
        public ushort Packages
        {
            get { return _rec.Packages; }
            set { _rec.Packages = value; }
        }
        
        public Span<byte> Weight => _rec.Weight;
        
        public Span<byte> Volume => _rec.Volume;
        
        public Span<byte> Value => _rec.Value;
        
        public byte Dms
        {
            get { return _rec.Dms; }
            set { _rec.Dms = value; }
        }
        
        /// <summary>
        /// The only flag bit exposed for this record.
        /// </summary>
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        
        public string Sp1
        {
            get { return KDatatypes.Text.ToStringUnpadded(_rec.Sp1); }
            set { KDatatypes.Text.ToTextLeftJustified(value, _rec.Sp1); }
        }
    }
}
