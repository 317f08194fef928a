using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The size is pinned at 512 bytes so one struct maps one stored record exactly, byte for byte.
    /// Every field is placed by an explicit offset, so the runtime adds no padding and does no
    /// reordering. Each offset equals the previous offset plus that field's width. For example,
    /// _des1 starts at 14 and is 30 bytes wide, so it covers bytes 14 to 43, and _qav starts at 44.
    /// When a field is resized or inserted, every later offset has to move with it, or two fields
    /// will silently overlap. The struct is unsafe because the fixed byte buffers need it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SOL0
    {
        
        
        [FieldOffset(0)]
        private byte _dep;
        
        
        [FieldOffset(1)]
        private byte _ccc;
        
        
        [FieldOffset(2)]
        private byte _fb2;
        
        
        [FieldOffset(3)]
        private byte _rtl;
        
        
        /// <summary>
        /// The fixed buffers are exposed only through Span properties. Each span refers to this
        /// struct's own storage, so writes through it change the record in place. If the span is
        /// taken from a copy of the struct, writes go to that copy and not to the original.
        /// </summary>
        [FieldOffset(4)]
        private fixed byte _sir[10];
        
        
        [FieldOffset(14)]
        private fixed byte _des1[30];
        
        
        /// <summary>
        /// This five-byte span is returned raw. Any numeric meaning, scale or sign has to be
        /// applied by the caller; this struct does not decode it.
        /// </summary>
        [FieldOffset(44)]
        private fixed byte _qav[5];
        
        
        [FieldOffset(49)]
        private fixed byte _prate[3];
        
        
        [FieldOffset(52)]
        private byte _prtyp;
        
        
        [FieldOffset(53)]
        private fixed byte _prper[2];
        
        
        /// <summary>
        /// Multi-byte integers such as this ushort sit at odd offsets (55 here), so they are
        /// unaligned. They are read in the byte order of the running machine, not in any order
        /// fixed by the record.
        /// </summary>
        [FieldOffset(55)]
        private ushort _item;
        
        
        [FieldOffset(57)]
        private fixed byte _cval[5];
        
        
        [FieldOffset(62)]
        private fixed byte _vrt[3];
        
        
        [FieldOffset(65)]
        private byte _rrc;
        
        
        [FieldOffset(66)]
        private byte _itype;
        
        
        /// <summary>
        /// Date2 is given three bytes here, because the next field starts at 70. The same
        /// three-byte gap follows every other Date2 field (145, 159, 173, 219, 262, 265, 428, 487).
        /// If Date2 were wider, it would overlap the field after it.
        /// </summary>
        [FieldOffset(67)]
        private Date2 _edate;
        
        
        /// <summary>
        /// This four-byte span covers bytes 70 to 73 and is returned raw. The caller applies any
        /// decimal scaling.
        /// </summary>
        [FieldOffset(70)]
        private fixed byte _pd4[4];
        
        
        [FieldOffset(74)]
        private fixed byte _qor[5];
        
        
        [FieldOffset(79)]
        private fixed byte _qds[5];
        
        
        [FieldOffset(84)]
        private fixed byte _upr[4];
        
        
        [FieldOffset(88)]
        private fixed byte _pds[3];
        
        
        [FieldOffset(91)]
        private fixed byte _obin[4];
        
        
        [FieldOffset(95)]
        private byte _sgc;
        
        
        [FieldOffset(96)]
        private fixed byte _opgp[2];
        
        
        [FieldOffset(98)]
        private fixed byte _box[3];
        
        
        [FieldOffset(101)]
        private ushort _cac;
        
        
        [FieldOffset(103)]
        private fixed byte _uom[4];
        
        
        [FieldOffset(107)]
        private byte _stc;
        
        
        [FieldOffset(108)]
        private fixed byte _per[2];
        
        
        [FieldOffset(110)]
        private fixed byte _nob[2];
        
        
        [FieldOffset(112)]
        private fixed byte _cos[5];
        
        
        [FieldOffset(117)]
        private fixed byte _del[10];
        
        
        [FieldOffset(127)]
        private fixed byte _qnr[5];
        
        
        [FieldOffset(132)]
        private byte _rfb;
        
        
        [FieldOffset(133)]
        private byte _vcd;
        
        
        /// <summary>
        /// The three rebate groups each repeat the same 14-byte pattern: a 6-byte code, a 5-byte
        /// quantity, then a 3-byte Date2. They start at 134, 148 and 162. A change to one group's
        /// widths shifts every group after it.
        /// </summary>
        [FieldOffset(134)]
        private fixed byte _br1[6];
        
        
        [FieldOffset(140)]
        private fixed byte _qr1[5];
        
        
        [FieldOffset(145)]
        private Date2 _dr1;
        
        
        [FieldOffset(148)]
        private fixed byte _br2[6];
        
        
        [FieldOffset(154)]
        private fixed byte _qr2[5];
        
        
        [FieldOffset(159)]
        private Date2 _dr2;
        
        
        [FieldOffset(162)]
        private fixed byte _br3[6];
        
        
        [FieldOffset(168)]
        private fixed byte _qr3[5];
        
        
        [FieldOffset(173)]
        private Date2 _dr3;
        
        
        [FieldOffset(176)]
        private fixed byte _opnam[8];
        
        
        [FieldOffset(184)]
        private fixed byte _sdp[2];
        
        
        [FieldOffset(186)]
        private byte _ocsg;
        
        
        [FieldOffset(187)]
        private byte _osd;
        
        
        [FieldOffset(188)]
        private fixed byte _net[5];
        
        
        [FieldOffset(193)]
        private fixed byte _dis[6];
        
        
        [FieldOffset(199)]
        private fixed byte _xqtr[5];
        
        
        [FieldOffset(204)]
        private byte _flg;
        
        
        /// <summary>
        /// This buffer covers bytes 205 to 210, and the separate three-byte buffer after it starts
        /// at 211. The two do not share any bytes.
        /// </summary>
        [FieldOffset(205)]
        private fixed byte _xlin[6];
        
        
        [FieldOffset(211)]
        private fixed byte _xldt[3];
        
        
        [FieldOffset(214)]
        private byte _fb3;
        
        
        [FieldOffset(215)]
        private fixed byte _vsq[4];
        
        
        [FieldOffset(219)]
        private Date2 _ddt;
        
        
        /// <summary>
        /// Bit 7 (mask 128) of this byte has no property. Bits 0 to 6 are each exposed.
        /// </summary>
        [FieldOffset(222)]
        private byte _fb6;
        
        
        [FieldOffset(223)]
        private fixed byte _avcst[4];
        
        
        [FieldOffset(227)]
        private fixed byte _kir[10];
        
        
        [FieldOffset(237)]
        private byte _fb4;
        
        
        [FieldOffset(238)]
        private fixed byte _ojob[6];
        
        
        [FieldOffset(244)]
        private fixed byte _prr[4];
        
        
        [FieldOffset(248)]
        private fixed byte _ono[6];
        
        
        [FieldOffset(254)]
        private ushort _ptr;
        
        
        [FieldOffset(256)]
        private byte _oflg;
        
        
        [FieldOffset(257)]
        private fixed byte _oqor[5];
        
        
        [FieldOffset(262)]
        private Date2 _oddt;
        
        
        [FieldOffset(265)]
        private Date2 _oodt;
        
        
        [FieldOffset(268)]
        private byte _oosd;
        
        
        [FieldOffset(269)]
        private fixed byte _onet[5];
        
        
        [FieldOffset(274)]
        private fixed byte _ndq[5];
        
        
        [FieldOffset(279)]
        private fixed byte _escst[4];
        
        
        [FieldOffset(283)]
        private fixed byte _tprp[4];
        
        
        [FieldOffset(287)]
        private fixed byte _stdup[4];
        
        
        /// <summary>
        /// This uint starts at offset 291 and covers bytes 291 to 294. It is unaligned, like the
        /// other uint fields at 325, 331, 365, 371, 379, 393, 398 and 483.
        /// </summary>
        [FieldOffset(291)]
        private uint _wkson;
        
        
        [FieldOffset(295)]
        private fixed byte _xrcrf[6];
        
        
        [FieldOffset(301)]
        private fixed byte _xorcrf[6];
        
        
        [FieldOffset(307)]
        private fixed byte _xrcrn[4];
        
        
        [FieldOffset(311)]
        private fixed byte _xorcrn[4];
        
        
        [FieldOffset(315)]
        private fixed byte _xqres[5];
        
        
        [FieldOffset(320)]
        private fixed byte _xoqres[5];
        
        
        [FieldOffset(325)]
        private uint _iid;
        
        
        [FieldOffset(329)]
        private ushort _poln;
        
        
        [FieldOffset(331)]
        private uint _vmsid;
        
        
        /// <summary>
        /// This 30-byte buffer covers bytes 335 to 364. Its width matches Des1, and both are
        /// exposed only as raw bytes with no text encoding applied.
        /// </summary>
        [FieldOffset(335)]
        private fixed byte _buyref[30];
        
        
        [FieldOffset(365)]
        private uint _pad_uid;
        
        
        [FieldOffset(369)]
        private ushort _pspec;
        
        
        [FieldOffset(371)]
        private uint _piid;
        
        
        [FieldOffset(375)]
        private fixed byte _vdis[4];
        
        
        [FieldOffset(379)]
        private uint _price_prc_uid;
        
        
        [FieldOffset(383)]
        private fixed byte _mrp[4];
        
        
        [FieldOffset(387)]
        private fixed byte _mra[6];
        
        
        [FieldOffset(393)]
        private uint _cost_prc_uid;
        
        
        /// <summary>
        /// Only bits 0 to 4 of this byte have properties (masks 1 to 16). Bits 5 to 7 have no
        /// accessor and can only be reached through the raw byte.
        /// </summary>
        [FieldOffset(397)]
        private byte _fb7;
        
        
        [FieldOffset(398)]
        private uint _dis_prc_uid;
        
        
        [FieldOffset(402)]
        private fixed byte _drcv[5];
        
        
        [FieldOffset(407)]
        private fixed byte _dec_cur[3];
        
        
        /// <summary>
        /// These decimal-place buffers are each six bytes wide and laid end to end: 410 to 415, 416
        /// to 421, then 422 to 427. The currency buffer before them takes bytes 407 to 409.
        /// </summary>
        [FieldOffset(410)]
        private fixed byte _dec_upr[6];
        
        
        [FieldOffset(416)]
        private fixed byte _dec_net[6];
        
        
        [FieldOffset(422)]
        private fixed byte _dec_tax[6];
        
        
        [FieldOffset(428)]
        private Date2 _itd;
        
        
        /// <summary>
        /// These 29 bytes (431 to 459) are exposed only as a raw span. Nothing in this struct reads
        /// them as a typed value.
        /// </summary>
        [FieldOffset(431)]
        private fixed byte _sp1[29];
        
        
        [FieldOffset(460)]
        private byte _acpsi;
        
        
        [FieldOffset(461)]
        private fixed byte _acupr[6];
        
        
        [FieldOffset(467)]
        private byte _fb5;
        
        
        [FieldOffset(468)]
        private byte _csi;
        
        
        [FieldOffset(469)]
        private byte _psi;
        
        
        [FieldOffset(470)]
        private fixed byte _pon[6];
        
        
        [FieldOffset(476)]
        private ushort _advnn;
        
        
        [FieldOffset(478)]
        private fixed byte _ondq[5];
        
        
        [FieldOffset(483)]
        private uint _cusac;
        
        
        [FieldOffset(487)]
        private Date2 _reqdt;
        
        
        /// <summary>
        /// This five-byte buffer covers bytes 490 to 494. It is immediately followed by the
        /// five-byte span at 495 and the eight-byte span at 500, which together reach the final
        /// uint.
        /// </summary>
        [FieldOffset(490)]
        private fixed byte _vat[5];
        
        
        [FieldOffset(495)]
        private fixed byte _xmass[5];
        
        
        [FieldOffset(500)]
        private fixed byte _com[8];
        
        
        /// <summary>
        /// This is the last field. It starts at 508 and is 4 bytes wide, so it ends at byte 511 and
        /// fills the 512-byte size exactly. Growing any field without shrinking another would push
        /// the layout past the declared size.
        /// </summary>
        [FieldOffset(508)]
        private uint _ptr4;
        
        /// <summary>
        /// TRANSACTION TYPE DEPOSIT CODE
        /// </summary>
        public byte Dep { get => _dep; set => _dep = value; }

        /// <summary>
        /// TRANSACTION TYPE CODE
        /// </summary>
        public byte Ccc { get => _ccc; set => _ccc = value; }

        /// <summary>
        /// DO NOT USE
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 1); set => Bit.Set(ref _fb2, 1, value); }

        /// <summary>
        /// HOLD IF SAVED WITNH NERR
        /// </summary>
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 2); set => Bit.Set(ref _fb2, 2, value); }

        /// <summary>
        /// INCLUDE UNLISTED ITEM CODES
        /// </summary>
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 4); set => Bit.Set(ref _fb2, 4, value); }

        /// <summary>
        /// TEXT LINE INCLUDED
        /// </summary>
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 8); set => Bit.Set(ref _fb2, 8, value); }

        /// <summary>
        /// QTY AND VALUE ANALYSIS
        /// </summary>
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 16); set => Bit.Set(ref _fb2, 16, value); }

        /// <summary>
        /// DO NOT USE
        /// </summary>
        public bool Fb2_5 { get => Bit.IsSet(_fb2, 32); set => Bit.Set(ref _fb2, 32, value); }

        /// <summary>
        /// This is bit 6 of _fb2, mask 64 (1 &lt;&lt; 6). The number after the underscore in each
        /// flag name is the bit index, and its mask is 1 shifted left by that index.
        /// </summary>
        public bool Fb2_6 { get => Bit.IsSet(_fb2, 64); set => Bit.Set(ref _fb2, 64, value); }

        /// <summary>
        /// SALES METHOD-YES=TAXABLE
        /// </summary>
        public bool Fb2_7 { get => Bit.IsSet(_fb2, 128); set => Bit.Set(ref _fb2, 128, value); }

        /// <summary>
        /// TAX MANUALLY CALCULATED FROM LINE
        /// </summary>
        public byte Rtl { get => _rtl; set => _rtl = value; }

        /// <summary>
        /// SPARE
        /// </summary>
        public Span<byte> Sir => MemoryMarshal.CreateSpan(ref _sir[0], 10);

        /// <summary>
        /// DESCRIPTION LINE 1
        /// </summary>
        public Span<byte> Des1 => MemoryMarshal.CreateSpan(ref _des1[0], 30);

        /// <summary>
        /// CASE FACTOR (DEFAULT=1)
        /// </summary>
        public Span<byte> Qav => MemoryMarshal.CreateSpan(ref _qav[0], 5);

        /// <summary>
        /// AVERAGE UNIT PRICE
        /// </summary>
        public Span<byte> Prate => MemoryMarshal.CreateSpan(ref _prate[0], 3);

        /// <summary>
        /// PRICE TYPE - SELLING=0,COST=1
        /// </summary>
        public byte Prtyp { get => _prtyp; set => _prtyp = value; }

        /// <summary>
        /// PERCENT
        /// </summary>
        public Span<byte> Prper => MemoryMarshal.CreateSpan(ref _prper[0], 2);

        /// <summary>
        /// ITEM NUMBER
        /// </summary>
        public ushort Item { get => _item; set => _item = value; }

        /// <summary>
        /// COST VALUE
        /// </summary>
        public Span<byte> Cval => MemoryMarshal.CreateSpan(ref _cval[0], 5);

        /// <summary>
        /// PRODUCT CODE
        /// </summary>
        public Span<byte> Vrt => MemoryMarshal.CreateSpan(ref _vrt[0], 3);

        /// <summary>
        /// REASON CODE
        /// </summary>
        public byte Rrc { get => _rrc; set => _rrc = value; }

        /// <summary>
        /// LINE TYPE
        /// </summary>
        public byte Itype { get => _itype; set => _itype = value; }

        /// <summary>
        /// DATE EFFECTIVE
        /// </summary>
        public Date2 Edate { get => _edate; set => _edate = value; }

        /// <summary>
        /// QUANTITY ON ORDER-4 DEC PL
        /// </summary>
        public Span<byte> Pd4 => MemoryMarshal.CreateSpan(ref _pd4[0], 4);

        /// <summary>
        /// QUANTITY ON INVOICE/CREDIT
        /// </summary>
        public Span<byte> Qor => MemoryMarshal.CreateSpan(ref _qor[0], 5);

        /// <summary>
        /// QUANTITY ON PICK TAPE - DESPATCHED
        /// </summary>
        public Span<byte> Qds => MemoryMarshal.CreateSpan(ref _qds[0], 5);

        /// <summary>
        /// UNIT PRICE (NON-COMMISSION ITEMS)
        /// </summary>
        public Span<byte> Upr => MemoryMarshal.CreateSpan(ref _upr[0], 4);

        /// <summary>
        /// PERCENT DISCOUNT ON SPECIAL
        /// </summary>
        public Span<byte> Pds => MemoryMarshal.CreateSpan(ref _pds[0], 3);

        /// <summary>
        /// INVOICE BIN
        /// </summary>
        public Span<byte> Obin => MemoryMarshal.CreateSpan(ref _obin[0], 4);

        /// <summary>
        /// This is a plain byte at offset 95. Its value is passed through with no range check, so
        /// any value from 0 to 255 is stored as given.
        /// </summary>
        public byte Sgc { get => _sgc; set => _sgc = value; }

        /// <summary>
        /// ORDER QUANTITY IN GROSS PACK
        /// </summary>
        public Span<byte> Opgp => MemoryMarshal.CreateSpan(ref _opgp[0], 2);

        /// <summary>
        /// PRODUCT BOX
        /// </summary>
        public Span<byte> Box => MemoryMarshal.CreateSpan(ref _box[0], 3);

        /// <summary>
        /// COST ACCOUNT CODE LINK
        /// </summary>
        public ushort Cac { get => _cac; set => _cac = value; }

        /// <summary>
        /// UNIT OF MEASURE
        /// </summary>
        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom[0], 4);

        /// <summary>
        /// COMMISSION ITEM CODE
        /// </summary>
        public byte Stc { get => _stc; set => _stc = value; }

        /// <summary>
        /// PRODUCT CODE (PERIOD 1)
        /// </summary>
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 2);

        /// <summary>
        /// NOMINAL PRODUCT CODE
        /// </summary>
        public Span<byte> Nob => MemoryMarshal.CreateSpan(ref _nob[0], 2);

        /// <summary>
        /// COST PRICE
        /// </summary>
        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos[0], 5);

        /// <summary>
        /// DELIVERY INSTRUCTION TEXT(TEXT LINE)
        /// </summary>
        public Span<byte> Del => MemoryMarshal.CreateSpan(ref _del[0], 10);

        /// <summary>
        /// QUANTITY ON RETURNS
        /// </summary>
        public Span<byte> Qnr => MemoryMarshal.CreateSpan(ref _qnr[0], 5);

        /// <summary>
        /// INVENTORY BIN AFFECTED
        /// </summary>
        public byte Rfb { get => _rfb; set => _rfb = value; }

        /// <summary>
        /// INVENTORY VARIANCE CODE
        /// </summary>
        public byte Vcd { get => _vcd; set => _vcd = value; }

        /// <summary>
        /// REBATE CODE (INVOICE - 1ST REBATE BRACKET)
        /// </summary>
        public Span<byte> Br1 => MemoryMarshal.CreateSpan(ref _br1[0], 6);

        /// <summary>
        /// SALES QUANTITY (INVOICE - 1ST REBATE)
        /// </summary>
        public Span<byte> Qr1 => MemoryMarshal.CreateSpan(ref _qr1[0], 5);

        /// <summary>
        /// SALES DATE (INVOICE - 1ST REBATE)
        /// </summary>
        public Date2 Dr1 { get => _dr1; set => _dr1 = value; }

        /// <summary>
        /// REBATE CODE (INVOICE - 2ND REBATE BRACKET)
        /// </summary>
        public Span<byte> Br2 => MemoryMarshal.CreateSpan(ref _br2[0], 6);

        /// <summary>
        /// SALES QUANTITY (INVOICE - 2ND REBATE)
        /// </summary>
        public Span<byte> Qr2 => MemoryMarshal.CreateSpan(ref _qr2[0], 5);

        /// <summary>
        /// SALES DATE (INVOICE -2ND REBATE)
        /// </summary>
        public Date2 Dr2 { get => _dr2; set => _dr2 = value; }

        /// <summary>
        /// REBATE CODE (INVOICE - 3RD REBATE BRACKET)
        /// </summary>
        public Span<byte> Br3 => MemoryMarshal.CreateSpan(ref _br3[0], 6);

        /// <summary>
        /// SALES QUANTITY (INVOICE - 3RD REBATE)
        /// </summary>
        public Span<byte> Qr3 => MemoryMarshal.CreateSpan(ref _qr3[0], 5);

        /// <summary>
        /// SALES DATE (INVOICE - 3RD REBATE)
        /// </summary>
        public Date2 Dr3 { get => _dr3; set => _dr3 = value; }

        /// <summary>
        /// DELIVERY NAME
        /// </summary>
        public Span<byte> Opnam => MemoryMarshal.CreateSpan(ref _opnam[0], 8);

        /// <summary>
        /// SALESPERSON NUMBER
        /// </summary>
        public Span<byte> Sdp => MemoryMarshal.CreateSpan(ref _sdp[0], 2);

        /// <summary>
        /// ORIGINAL ORDER CURRENT STOCK GROUP
        /// </summary>
        public byte Ocsg { get => _ocsg; set => _ocsg = value; }

        /// <summary>
        /// VOYAGE ITEM SPECIAL DISCOUNT
        /// </summary>
        public byte Osd { get => _osd; set => _osd = value; }

        /// <summary>
        /// EXTENSION AMOUNT
        /// </summary>
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 5);

        /// <summary>
        /// NOMINAL ACCOUNT TO BE DESPATCHED COST OF SALES
        /// </summary>
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 6);

        /// <summary>
        /// QTY ON H.O. SALES TRANSFER
        /// </summary>
        public Span<byte> Xqtr => MemoryMarshal.CreateSpan(ref _xqtr[0], 5);

        /// <summary>
        /// These are bits 0 to 7 of _flg at offset 204, with masks 1, 2, 4, 8, 16, 32, 64 and 128
        /// in name order. For example, Flg_5 uses 32, which is 1 &lt;&lt; 5.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 1); set => Bit.Set(ref _flg, 1, value); }

        public bool Flg_1 { get => Bit.IsSet(_flg, 2); set => Bit.Set(ref _flg, 2, value); }

        public bool Flg_2 { get => Bit.IsSet(_flg, 4); set => Bit.Set(ref _flg, 4, value); }

        public bool Flg_3 { get => Bit.IsSet(_flg, 8); set => Bit.Set(ref _flg, 8, value); }

        public bool Flg_4 { get => Bit.IsSet(_flg, 16); set => Bit.Set(ref _flg, 16, value); }

        public bool Flg_5 { get => Bit.IsSet(_flg, 32); set => Bit.Set(ref _flg, 32, value); }

        public bool Flg_6 { get => Bit.IsSet(_flg, 64); set => Bit.Set(ref _flg, 64, value); }

        public bool Flg_7 { get => Bit.IsSet(_flg, 128); set => Bit.Set(ref _flg, 128, value); }

        /// <summary>
        /// EXTERNAL REFERENCE TYPE (3 BYTES)-EXTERNAL REFERENCE DATE(3 BYTES)
        /// </summary>
        public Span<byte> Xlin => MemoryMarshal.CreateSpan(ref _xlin[0], 6);

        /// <summary>
        /// EXTERNAL REFERENCE DATE(3 BYTES)
        /// </summary>
        public Span<byte> Xldt => MemoryMarshal.CreateSpan(ref _xldt[0], 3);

        /// <summary>
        /// EXPORT FLAG
        /// </summary>
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 1); set => Bit.Set(ref _fb3, 1, value); }

        /// <summary>
        /// PRICE/COST SOURCE
        /// </summary>
        public bool Fb3_1 { get => Bit.IsSet(_fb3, 2); set => Bit.Set(ref _fb3, 2, value); }

        /// <summary>
        /// ITEM SPECIAL ONLY-NO DETAILS PRINTED
        /// </summary>
        public bool Fb3_2 { get => Bit.IsSet(_fb3, 4); set => Bit.Set(ref _fb3, 4, value); }

        /// <summary>
        /// NO KIT PARTS (CREDIT NOTE)
        /// </summary>
        public bool Fb3_3 { get => Bit.IsSet(_fb3, 8); set => Bit.Set(ref _fb3, 8, value); }

        /// <summary>
        /// This is bit 4 of _fb3, mask 16.
        /// </summary>
        public bool Fb3_4 { get => Bit.IsSet(_fb3, 16); set => Bit.Set(ref _fb3, 16, value); }

        /// <summary>
        /// DO NOT UPDATE OTHER FILES
        /// </summary>
        public bool Fb3_5 { get => Bit.IsSet(_fb3, 32); set => Bit.Set(ref _fb3, 32, value); }

        /// <summary>
        /// SALES / PURCHASE
        /// </summary>
        public bool Fb3_6 { get => Bit.IsSet(_fb3, 64); set => Bit.Set(ref _fb3, 64, value); }

        /// <summary>
        /// DESPATCHED ON RETURNS
        /// </summary>
        public bool Fb3_7 { get => Bit.IsSet(_fb3, 128); set => Bit.Set(ref _fb3, 128, value); }

        /// <summary>
        /// ORDER QUOTATION PERIOD/SEQUENCE
        /// </summary>
        public Span<byte> Vsq => MemoryMarshal.CreateSpan(ref _vsq[0], 4);

        /// <summary>
        /// DELIVERY DATE (PAD)
        /// </summary>
        public Date2 Ddt { get => _ddt; set => _ddt = value; }

        /// <summary>
        /// ROYALTY ON THIRD PARTY
        /// </summary>
        public bool Fb6_0 { get => Bit.IsSet(_fb6, 1); set => Bit.Set(ref _fb6, 1, value); }

        /// <summary>
        /// This is bit 1 of _fb6, mask 2.
        /// </summary>
        public bool Fb6_1 { get => Bit.IsSet(_fb6, 2); set => Bit.Set(ref _fb6, 2, value); }

        /// <summary>
        /// NEW SALE IN PERIOD
        /// </summary>
        public bool Fb6_2 { get => Bit.IsSet(_fb6, 4); set => Bit.Set(ref _fb6, 4, value); }

        /// <summary>
        /// This is bit 3 of _fb6, mask 8. The next two properties are bit 4 (mask 16) and bit 5
        /// (mask 32).
        /// </summary>
        public bool Fb6_3 { get => Bit.IsSet(_fb6, 8); set => Bit.Set(ref _fb6, 8, value); }

        public bool Fb6_4 { get => Bit.IsSet(_fb6, 16); set => Bit.Set(ref _fb6, 16, value); }

        public bool Fb6_5 { get => Bit.IsSet(_fb6, 32); set => Bit.Set(ref _fb6, 32, value); }

        /// <summary>
        /// DO NOT INCLUDE IN PERFORMANCE ANALYSIS
        /// </summary>
        public bool Fb6_6 { get => Bit.IsSet(_fb6, 64); set => Bit.Set(ref _fb6, 64, value); }

        /// <summary>
        /// AVERAGE COST
        /// </summary>
        public Span<byte> Avcst => MemoryMarshal.CreateSpan(ref _avcst[0], 4);

        /// <summary>
        /// KIT FRO PRODUCT
        /// </summary>
        public Span<byte> Kir => MemoryMarshal.CreateSpan(ref _kir[0], 10);

        /// <summary>
        /// KIT INDICATOR
        /// </summary>
        public bool Fb4_0 { get => Bit.IsSet(_fb4, 1); set => Bit.Set(ref _fb4, 1, value); }

        /// <summary>
        /// This is bit 1 of _fb4, mask 2.
        /// </summary>
        public bool Fb4_1 { get => Bit.IsSet(_fb4, 2); set => Bit.Set(ref _fb4, 2, value); }

        /// <summary>
        /// APPEARS ON PACKING SLIP BUT NOT ON INVOICE
        /// </summary>
        public bool Fb4_2 { get => Bit.IsSet(_fb4, 4); set => Bit.Set(ref _fb4, 4, value); }

        /// <summary>
        /// MASTER
        /// </summary>
        public bool Fb4_3 { get => Bit.IsSet(_fb4, 8); set => Bit.Set(ref _fb4, 8, value); }

        /// <summary>
        /// ORDER SETUP PRODUCT ORDER JOURNAL
        /// </summary>
        public bool Fb4_4 { get => Bit.IsSet(_fb4, 16); set => Bit.Set(ref _fb4, 16, value); }

        /// <summary>
        /// These are bits 5, 6 and 7 of _fb4, with masks 32, 64 and 128.
        /// </summary>
        public bool Fb4_5 { get => Bit.IsSet(_fb4, 32); set => Bit.Set(ref _fb4, 32, value); }

        public bool Fb4_6 { get => Bit.IsSet(_fb4, 64); set => Bit.Set(ref _fb4, 64, value); }

        public bool Fb4_7 { get => Bit.IsSet(_fb4, 128); set => Bit.Set(ref _fb4, 128, value); }

        /// <summary>
        /// OTHER ORDER NUMBER
        /// </summary>
        public Span<byte> Ojob => MemoryMarshal.CreateSpan(ref _ojob[0], 6);

        /// <summary>
        /// PROFORMA REFERENCE
        /// </summary>
        public Span<byte> Prr => MemoryMarshal.CreateSpan(ref _prr[0], 4);

        /// <summary>
        /// CUSTOMER ORDER NUMBER
        /// </summary>
        public Span<byte> Ono => MemoryMarshal.CreateSpan(ref _ono[0], 6);

        /// <summary>
        /// PROCEDURE TRANSFER CODE
        /// </summary>
        public ushort Ptr { get => _ptr; set => _ptr = value; }

        /// <summary>
        /// LINE FLAG BITS
        /// </summary>
        public bool Oflg_0 { get => Bit.IsSet(_oflg, 1); set => Bit.Set(ref _oflg, 1, value); }

        /// <summary>
        /// These are bits 1 to 7 of _oflg at offset 256, with masks 2 through 128. Together with
        /// Oflg_0 they cover the whole byte.
        /// </summary>
        public bool Oflg_1 { get => Bit.IsSet(_oflg, 2); set => Bit.Set(ref _oflg, 2, value); }

        public bool Oflg_2 { get => Bit.IsSet(_oflg, 4); set => Bit.Set(ref _oflg, 4, value); }

        public bool Oflg_3 { get => Bit.IsSet(_oflg, 8); set => Bit.Set(ref _oflg, 8, value); }

        public bool Oflg_4 { get => Bit.IsSet(_oflg, 16); set => Bit.Set(ref _oflg, 16, value); }

        public bool Oflg_5 { get => Bit.IsSet(_oflg, 32); set => Bit.Set(ref _oflg, 32, value); }

        public bool Oflg_6 { get => Bit.IsSet(_oflg, 64); set => Bit.Set(ref _oflg, 64, value); }

        public bool Oflg_7 { get => Bit.IsSet(_oflg, 128); set => Bit.Set(ref _oflg, 128, value); }

        /// <summary>
        /// QUANTITY ON H.O. ORDER
        /// </summary>
        public Span<byte> Oqor => MemoryMarshal.CreateSpan(ref _oqor[0], 5);

        /// <summary>
        /// DATE DESPATCHED
        /// </summary>
        public Date2 Oddt { get => _oddt; set => _oddt = value; }

        /// <summary>
        /// DATE OF ORIGINAL TRANSACTION
        /// </summary>
        public Date2 Oodt { get => _oodt; set => _oodt = value; }

        /// <summary>
        /// OTHER ORDER SPECIAL DISCOUNT
        /// </summary>
        public byte Oosd { get => _oosd; set => _oosd = value; }

        /// <summary>
        /// ORIGINAL SECOND TIER VOYAGE ITEM NET AMOUNT
        /// </summary>
        public Span<byte> Onet => MemoryMarshal.CreateSpan(ref _onet[0], 5);

        /// <summary>
        /// NOMINAL ACCOUNT DEFAULTED CODE ON ORDER
        /// </summary>
        public Span<byte> Ndq => MemoryMarshal.CreateSpan(ref _ndq[0], 5);

        /// <summary>
        /// ESTIMATED COST
        /// </summary>
        public Span<byte> Escst => MemoryMarshal.CreateSpan(ref _escst[0], 4);

        /// <summary>
        /// TOTAL COMMISSION PRODUCT
        /// </summary>
        public Span<byte> Tprp => MemoryMarshal.CreateSpan(ref _tprp[0], 4);

        /// <summary>
        /// STANDARD COST PRICE UNIT
        /// </summary>
        public Span<byte> Stdup => MemoryMarshal.CreateSpan(ref _stdup[0], 4);

        /// <summary>
        /// WORKS ORDER SEQUENCE NO
        /// </summary>
        public uint Wkson { get => _wkson; set => _wkson = value; }

        /// <summary>
        /// CURRENT EXTERNAL REFERENCE
        /// </summary>
        public Span<byte> Xrcrf => MemoryMarshal.CreateSpan(ref _xrcrf[0], 6);

        /// <summary>
        /// ORIGINAL EXTERNAL REFERENCE
        /// </summary>
        public Span<byte> Xorcrf => MemoryMarshal.CreateSpan(ref _xorcrf[0], 6);

        /// <summary>
        /// CURRENT EXTERNAL REFERENCE NUMBER
        /// </summary>
        public Span<byte> Xrcrn => MemoryMarshal.CreateSpan(ref _xrcrn[0], 4);

        /// <summary>
        /// ORIGINAL EXTERNAL REFERENCE NUMBER
        /// </summary>
        public Span<byte> Xorcrn => MemoryMarshal.CreateSpan(ref _xorcrn[0], 4);

        /// <summary>
        /// QUANTITY ON HOLD
        /// </summary>
        public Span<byte> Xqres => MemoryMarshal.CreateSpan(ref _xqres[0], 5);

        /// <summary>
        /// QUANTITY ON H.O. HOLD
        /// </summary>
        public Span<byte> Xoqres => MemoryMarshal.CreateSpan(ref _xoqres[0], 5);

        /// <summary>
        /// ITEM RECORD IID
        /// </summary>
        public uint Iid { get => _iid; set => _iid = value; }

        /// <summary>
        /// POLICY IID (POLTAB)
        /// </summary>
        public ushort Poln { get => _poln; set => _poln = value; }

        /// <summary>
        /// VAT/EXP STOCK MOVEMENT ID
        /// </summary>
        public uint Vmsid { get => _vmsid; set => _vmsid = value; }

        /// <summary>
        /// BUYERS REFERENCE
        /// </summary>
        public Span<byte> Buyref => MemoryMarshal.CreateSpan(ref _buyref[0], 30);

        /// <summary>
        /// DESC LINE1 (PAD) UID
        /// </summary>
        public uint Pad_uid { get => _pad_uid; set => _pad_uid = value; }

        /// <summary>
        /// PSPEC IID
        /// </summary>
        public ushort Pspec { get => _pspec; set => _pspec = value; }

        /// <summary>
        /// PRINT SPEC IID
        /// </summary>
        public uint Piid { get => _piid; set => _piid = value; }

        /// <summary>
        /// VOYAGE ITEM NET DISCOUNT
        /// </summary>
        public Span<byte> Vdis => MemoryMarshal.CreateSpan(ref _vdis[0], 4);

        /// <summary>
        /// PRICE METHOD UID
        /// </summary>
        public uint Price_prc_uid { get => _price_prc_uid; set => _price_prc_uid = value; }

        /// <summary>
        /// MIN/REC SALE PRICE
        /// </summary>
        public Span<byte> Mrp => MemoryMarshal.CreateSpan(ref _mrp[0], 4);

        /// <summary>
        /// MIN/REC COMMISSION %
        /// </summary>
        public Span<byte> Mra => MemoryMarshal.CreateSpan(ref _mra[0], 6);

        /// <summary>
        /// COST PRICE METHOD IID
        /// </summary>
        public uint Cost_prc_uid { get => _cost_prc_uid; set => _cost_prc_uid = value; }

        /// <summary>
        /// DIST LINE STEP
        /// </summary>
        public bool Fb7_0 { get => Bit.IsSet(_fb7, 1); set => Bit.Set(ref _fb7, 1, value); }

        /// <summary>
        /// DIST LINE GENERATE POST
        /// </summary>
        public bool Fb7_1 { get => Bit.IsSet(_fb7, 2); set => Bit.Set(ref _fb7, 2, value); }

        /// <summary>
        /// DIST LINE GENERATE XFER
        /// </summary>
        public bool Fb7_2 { get => Bit.IsSet(_fb7, 4); set => Bit.Set(ref _fb7, 4, value); }

        /// <summary>
        /// IMPORTED WORKS ORDER OVERRIDE
        /// </summary>
        public bool Fb7_3 { get => Bit.IsSet(_fb7, 8); set => Bit.Set(ref _fb7, 8, value); }

        /// <summary>
        /// SOURCE LINE POSTING OVERRIDE
        /// </summary>
        public bool Fb7_4 { get => Bit.IsSet(_fb7, 16); set => Bit.Set(ref _fb7, 16, value); }

        /// <summary>
        /// DISCOUNT METHOD UID
        /// </summary>
        public uint Dis_prc_uid { get => _dis_prc_uid; set => _dis_prc_uid = value; }

        /// <summary>
        /// CALCULATED DISCOUNT BASE VALUE
        /// </summary>
        public Span<byte> Drcv => MemoryMarshal.CreateSpan(ref _drcv[0], 5);

        /// <summary>
        /// DECIMAL PLACE CURRENCY CODE
        /// </summary>
        public Span<byte> Dec_cur => MemoryMarshal.CreateSpan(ref _dec_cur[0], 3);

        /// <summary>
        /// DECIMAL PLACE UPRICE
        /// </summary>
        public Span<byte> Dec_upr => MemoryMarshal.CreateSpan(ref _dec_upr[0], 6);

        /// <summary>
        /// DECIMAL PLACE NET VALUE
        /// </summary>
        public Span<byte> Dec_net => MemoryMarshal.CreateSpan(ref _dec_net[0], 6);

        /// <summary>
        /// DECIMAL PLACE TAX VALUE
        /// </summary>
        public Span<byte> Dec_tax => MemoryMarshal.CreateSpan(ref _dec_tax[0], 6);

        /// <summary>
        /// ITEM TRANSACTION DATE
        /// </summary>
        public Date2 Itd { get => _itd; set => _itd = value; }

        /// <summary>
        /// SPARE
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 29);

        /// <summary>
        /// ACTUAL POSTING CURRENT STOCK GROUP
        /// </summary>
        public byte Acpsi { get => _acpsi; set => _acpsi = value; }

        /// <summary>
        /// ACTUAL UNIT PRICE
        /// </summary>
        public Span<byte> Acupr => MemoryMarshal.CreateSpan(ref _acupr[0], 6);

        /// <summary>
        /// DIST LINE COST
        /// </summary>
        public bool Fb5_0 { get => Bit.IsSet(_fb5, 1); set => Bit.Set(ref _fb5, 1, value); }

        /// <summary>
        /// DIST LINE VAT
        /// </summary>
        public bool Fb5_1 { get => Bit.IsSet(_fb5, 2); set => Bit.Set(ref _fb5, 2, value); }

        /// <summary>
        /// This is bit 2 of _fb5, mask 4. All eight bits of _fb5 have properties.
        /// </summary>
        public bool Fb5_2 { get => Bit.IsSet(_fb5, 4); set => Bit.Set(ref _fb5, 4, value); }

        /// <summary>
        /// VAT ACCOUNTING
        /// </summary>
        public bool Fb5_3 { get => Bit.IsSet(_fb5, 8); set => Bit.Set(ref _fb5, 8, value); }

        /// <summary>
        /// DO NOT USE
        /// </summary>
        public bool Fb5_4 { get => Bit.IsSet(_fb5, 16); set => Bit.Set(ref _fb5, 16, value); }

        /// <summary>
        /// PARTIAL REVERSAL
        /// </summary>
        public bool Fb5_5 { get => Bit.IsSet(_fb5, 32); set => Bit.Set(ref _fb5, 32, value); }

        /// <summary>
        /// DUPLICATE
        /// </summary>
        public bool Fb5_6 { get => Bit.IsSet(_fb5, 64); set => Bit.Set(ref _fb5, 64, value); }

        /// <summary>
        /// TON
        /// </summary>
        public bool Fb5_7 { get => Bit.IsSet(_fb5, 128); set => Bit.Set(ref _fb5, 128, value); }

        /// <summary>
        /// CURRENT STOCK ON ORDER
        /// </summary>
        public byte Csi { get => _csi; set => _csi = value; }

        /// <summary>
        /// PLANNED STOCK ON ORDER
        /// </summary>
        public byte Psi { get => _psi; set => _psi = value; }

        /// <summary>
        /// ORDER NUMBER SQDNO
        /// </summary>
        public Span<byte> Pon => MemoryMarshal.CreateSpan(ref _pon[0], 6);

        /// <summary>
        /// ADVICE NUMBER
        /// </summary>
        public ushort Advnn { get => _advnn; set => _advnn = value; }

        /// <summary>
        /// ORIGINAL NOMINAL ON DESPATCH QUEUE
        /// </summary>
        public Span<byte> Ondq => MemoryMarshal.CreateSpan(ref _ondq[0], 5);

        /// <summary>
        /// UID PRODUCT LINKED TO CUSTOM ASS UID
        /// </summary>
        public uint Cusac { get => _cusac; set => _cusac = value; }

        /// <summary>
        /// ORIGINAL ORDER REQUEST DATE
        /// </summary>
        public Date2 Reqdt { get => _reqdt; set => _reqdt = value; }

        /// <summary>
        /// VAT CODE ISSUED FOR CUST TRANS
        /// </summary>
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 5);

        /// <summary>
        /// This five-byte span covers bytes 495 to 499 as raw bytes. It does no conversion.
        /// </summary>
        public Span<byte> Xmass => MemoryMarshal.CreateSpan(ref _xmass[0], 5);

        /// <summary>
        /// LINE TEXT
        /// </summary>
        public Span<byte> Com => MemoryMarshal.CreateSpan(ref _com[0], 8);

        /// <summary>
        /// These are the final four bytes of the record (508 to 511), read as an unaligned uint in
        /// machine byte order.
        /// </summary>
        public uint Ptr4 { get => _ptr4; set => _ptr4 = value; }
    }
}
