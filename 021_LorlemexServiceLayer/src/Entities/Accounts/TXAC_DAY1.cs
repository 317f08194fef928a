/*
 * Maps a fixed 256-byte record onto a value type so that its bytes can be read and written field
 * by field in place. Each field sits at an explicit byte offset. Single bytes, 16-bit and 32-bit
 * integers and a Date2 are stored directly, while fixed-width character or packed areas are
 * reserved by small nested buffer structs of a set size. The properties return the scalar fields
 * by value and split six spare bytes into bit flags. Each buffer is handed out as a Span<byte> of
 * its exact width that points into this instance's own storage. No property converts, validates,
 * pads or trims anything, so callers must know each area's encoding.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout with Size = 256 pins the record length, so an array of these or a 256-byte
    /// block read from storage maps one record per element. The FieldOffset values below tile bytes
    /// 0 to 255 with no gap and no overlap. For example, _des takes 90 to 119, _dpc 120 to 122,
    /// _mca 123 and _per 124 to 125. Moving or resizing one field means shifting every later offset
    /// and keeping the total at 256, or neighbouring fields will alias each other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal struct TXAC_DAY1
    {
        #region Fixed values

#pragma warning disable CS0169
#pragma warning disable IDE0044
#pragma warning disable IDE0051

        /// <summary>
        /// Each buffer struct reserves its Size in bytes but declares only its first byte as a
        /// field. The remaining bytes exist only as padding up to Size and are reached through a
        /// span that starts at FixedElementField. UnsafeValueType is the runtime attribute that
        /// marks a type as holding such an unchecked buffer. This one backs _bno at offsets 56 to
        /// 57.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct BnoBuffer
        {
            /// <summary>
            /// Anchor of the buffer. The span length used by the matching property must equal the
            /// struct's Size, here 2; a longer length would read into the next field.
            /// </summary>
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _box at offsets 60 to 62; its property opens a 3-byte span.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [UnsafeValueType]
        public struct BoxBuffer
        {
            /// <summary>
            /// First of the 3 bytes; the Box property's length must stay 3.
            /// </summary>
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _buyref, the largest buffer together with DesBuffer, at offsets 187 to 216.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 30)]
        [UnsafeValueType]
        public struct BuyrefBuffer
        {
            /// <summary>
            /// Start of 30 bytes; the Buyref span uses the same length.
            /// </summary>
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _codis at offsets 184 to 185.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct CodisBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _com, the 8 bytes at offsets 245 to 252 just before the last field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [UnsafeValueType]
        public struct ComBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _cos at offsets 81 to 85.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct CosBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _cval at offsets 161 to 165.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct CvalBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _del at offsets 151 to 160, right after the three bytes left for _due.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [UnsafeValueType]
        public struct DelBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _des2 at offsets 128 to 147.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        [UnsafeValueType]
        public struct Des2Buffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _des at offsets 90 to 119.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 30)]
        [UnsafeValueType]
        public struct DesBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _dis at offsets 27 to 32.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct DisBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _dpc at offsets 120 to 122.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [UnsafeValueType]
        public struct DpcBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _drcv at offsets 223 to 227.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct DrcvBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _dtc, the last three bytes of the record, 253 to 255, so it ends exactly at Size =
        /// 256.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [UnsafeValueType]
        public struct DtcBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _eccc at offsets 239 to 240.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct EcccBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _exr at offsets 17 to 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct ExrBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _irf6 at offsets 217 to 222.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct Irf6Buffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _mass at offsets 229 to 233.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct MassBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _net at offsets 67 to 71.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct NetBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _nob at offsets 126 to 127.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct NobBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _per at offsets 124 to 125.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct PerBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _pinv at offsets 169 to 174.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct PinvBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _qds at offsets 43 to 47.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct QdsBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _qor at offsets 38 to 42.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct QorBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _qos at offsets 22 to 26.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct QosBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _sir at offsets 7 to 16, right after the two bytes of _nac.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 10)]
        [UnsafeValueType]
        public struct SirBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _stdup at offsets 176 to 179.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct StdupBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _sup at offsets 234 to 238.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct SupBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _uom at offsets 86 to 89.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct UomBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _upr at offsets 63 to 66.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)]
        [UnsafeValueType]
        public struct UprBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _vat at offsets 72 to 76.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct VatBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _vrt at offsets 242 to 244.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 3)]
        [UnsafeValueType]
        public struct VrtBuffer
        {
            public byte FixedElementField;
        }

        /// <summary>
        /// Backs _xtbr2 at offsets 58 to 59.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2)]
        [UnsafeValueType]
        public struct Xtbr2Buffer
        {
            public byte FixedElementField;
        }

#pragma warning restore CS0169
#pragma warning restore IDE0044
#pragma warning restore IDE0051

        #endregion

        #region Fields

        /// <summary>
        /// Byte 0 opens the record. Together with _yerno at byte 1, it is read and written as a raw
        /// byte with no range check.
        /// </summary>
        [FieldOffset(0)]
        private byte _perno;                                                                /*  B>   'PERNO'        "Period                        "  */

        /// <summary>
        /// Raw byte at offset 1; any value 0 to 255 is accepted by the setter.
        /// </summary>
        [FieldOffset(1)]
        private byte _yerno;                                                                /*  B>   'YERNO'        "Fiscal year                   "  */

        /// <summary>
        /// Spare byte whose eight bits are exposed one by one as Fb2_0 to Fb2_7.
        /// </summary>
        [FieldOffset(2)]
        private byte _fb2;

        /// <summary>
        /// Single byte at offset 3; the setter stores any byte and does not enforce the 1 or 2
        /// named in the comment.
        /// </summary>
        [FieldOffset(3)]
        private byte _rtp;                                                                  /*  B1   'TXACCRTP'     "TXAC-CODE-RECORD-TYPE-CODE    "  */
                                                                                            /*       "Record type: 1=debit records 2=cred"  */

        [FieldOffset(4)]
        private byte _typ;                                                                  /*  B1   'TXACTYP'      "TXAC-CODE-TYP                 "  */
                                                                                            /*       "Journal record type           "  */

        [FieldOffset(5)]
        private ushort _nac;                                                                /*  B2R  '5,NAC'        "Account no                    "  */

        /// <summary>
        /// Ten bytes reached only through the Sir span, so writes through that span change this
        /// field directly.
        /// </summary>
        [FieldOffset(7)]
        private SirBuffer _sir;                                                             /* 10B   'SIR'          "Supplier invoice number       "  */

        /// <summary>
        /// Four bytes at 17 to 20, placed right after _sir ends at 16.
        /// </summary>
        [FieldOffset(17)]
        private ExrBuffer _exr;                                                             /*  4B   'EXR'          "Expense register number       "  */

        /// <summary>
        /// One byte at offset 21; the values named in the comment are not checked by the setter.
        /// </summary>
        [FieldOffset(21)]
        private byte _dps;                                                                  /*  B>   'DPS'          "Payment status : 0=open 1=par"  */

        /// <summary>
        /// Five bytes at 22 to 26, reached through the Qos span.
        /// </summary>
        [FieldOffset(22)]
        private QosBuffer _qos;                                                             /*  5B   'QOS'          "Order number                  "  */

        /// <summary>
        /// Six bytes at 27 to 32, reached through the Dis span.
        /// </summary>
        [FieldOffset(27)]
        private DisBuffer _dis;                                                             /*  6B   'DIS'          "Distribution code             "  */

        /// <summary>
        /// One byte at 33, stored as a raw byte rather than a bool, so any value from 0 to 255
        /// round-trips unchanged.
        /// </summary>
        [FieldOffset(33)]
        private byte _dsc;                                                                  /*   Y   'DSC'          "Iva gratis m. distributori Yes/"  */

        /// <summary>
        /// A 4-byte integer at offset 34, covering bytes 34 to 37, so it does not sit on a 4-byte
        /// boundary. Explicit layout allows this, and its bytes follow the host's native order, as
        /// do _nac, _cac, _ailn and _cacno.
        /// </summary>
        [FieldOffset(34)]
        private uint _iid;                                                                  /*  B3R  '6,IID'        "Internal id                   "  */

        /// <summary>
        /// Five bytes at 38 to 42, following the four bytes of _iid.
        /// </summary>
        [FieldOffset(38)]
        private QorBuffer _qor;                                                             /*  5B   'QOR'          "Requisition number            "  */

        /// <summary>
        /// Five bytes at 43 to 47.
        /// </summary>
        [FieldOffset(43)]
        private QdsBuffer _qds;                                                             /*  5B   'QDS'          "Customer order number         "  */

        /// <summary>
        /// One byte at 48; no value is checked.
        /// </summary>
        [FieldOffset(48)]
        private byte _cln;                                                                  /*  B1   'CLN'          "Journal status: 1=acquisizione"  */

        /// <summary>
        /// One byte at 49. Its setter accepts any byte, including values outside the letters named
        /// in the comment.
        /// </summary>
        [FieldOffset(49)]
        private byte _ccc;                                                                  /*  B>   'TXACCCC'      "Submodule code                "  */
                                                                                            /*       "Jnal name => P=payables R=purchas"  */

        [FieldOffset(50)]
        private byte _fb4;

        /// <summary>
        /// One byte at 51. The field holds a percentage but nothing limits it to 0 to 100.
        /// </summary>
        [FieldOffset(51)]
        private byte _dep;                                                                  /*  B1   'DEP'          "Iva deductibility percentage  "  */

        /// <summary>
        /// Bytes 52 to 55 hold four independent single-byte year fields, each set and read without
        /// any link to the others.
        /// </summary>
        [FieldOffset(52)]
        private byte _sgc;                                                                  /*  B>   'SGC'          "Spread year - complement      "  */

        [FieldOffset(53)]
        private byte _cgc;                                                                  /*  B>   'CGC'          "Spread year                   "  */

        [FieldOffset(54)]
        private byte _osc;                                                                  /*  B1   'OSC'          "Suspense year - complement    "  */

        [FieldOffset(55)]
        private byte _ngc;                                                                  /*  B>   'NGC'          "Suspense year                 "  */

        /// <summary>
        /// Two bytes at 56 to 57, reached through the Bno span.
        /// </summary>
        [FieldOffset(56)]
        private BnoBuffer _bno;                                                             /*  2T   'BNO'          "Bank number                   "  */

        /// <summary>
        /// Two bytes at 58 to 59.
        /// </summary>
        [FieldOffset(58)]
        private Xtbr2Buffer _xtbr2;                                                         /*    2  'tbr2'         "Tab11 code (se 200=?)         "  */

        /// <summary>
        /// Three bytes at 60 to 62.
        /// </summary>
        [FieldOffset(60)]
        private BoxBuffer _box;                                                             /*  3B   'BOX'          "Check box number              "  */

        /// <summary>
        /// Four bytes at 63 to 66, exposed as raw bytes with no numeric decoding here.
        /// </summary>
        [FieldOffset(63)]
        private UprBuffer _upr;                                                             /*  4B   'UPR'          "Price for t.u.                "  */

        /// <summary>
        /// Five raw bytes at 67 to 71. Turning them into an amount is left to callers.
        /// </summary>
        [FieldOffset(67)]
        private NetBuffer _net;                                                             /*  5B   'NET'          "Net amount                    "  */

        /// <summary>
        /// Five raw bytes at 72 to 76, laid out like _net just before it.
        /// </summary>
        [FieldOffset(72)]
        private VatBuffer _vat;                                                             /*  5B   'VAT'          "Iva amount                    "  */

        /// <summary>
        /// One byte at 77.
        /// </summary>
        [FieldOffset(77)]
        private byte _vcd;                                                                  /*  B1   'VCD'          "Iva reason of deduction       "  */

        /// <summary>
        /// Spare byte at 78 exposed as bits Fb1_0 to Fb1_7. It keeps _cac starting at 79.
        /// </summary>
        [FieldOffset(78)]
        private byte _fb1;

        /// <summary>
        /// A 16-bit integer over bytes 79 to 80 in native byte order, unaligned like _nac at 5 to
        /// 6.
        /// </summary>
        [FieldOffset(79)]
        private ushort _cac;                                                                /*  B2R  '6,CAC'        "Contra account                "  */

        /// <summary>
        /// Five bytes at 81 to 85.
        /// </summary>
        [FieldOffset(81)]
        private CosBuffer _cos;                                                             /*  5B   'COS'          "Cost code                     "  */

        /// <summary>
        /// Four bytes at 86 to 89.
        /// </summary>
        [FieldOffset(86)]
        private UomBuffer _uom;                                                             /*  4B   'UOM'          "Measurement unit              "  */

        /// <summary>
        /// Thirty bytes at 90 to 119, the largest area together with _buyref.
        /// </summary>
        [FieldOffset(90)]
        private DesBuffer _des;                                                             /* 30B   'DES'          "Item description              "  */

        /// <summary>
        /// Three bytes at 120 to 122.
        /// </summary>
        [FieldOffset(120)]
        private DpcBuffer _dpc;                                                             /*  3B#  'DPC'          "Customer no/supplier          "  */

        /// <summary>
        /// A single byte at 123, although its comment describes a two-byte slot; the next field
        /// starts at 124.
        /// </summary>
        [FieldOffset(123)]
        private byte _mca;                                                                  /*  B2R  '>, MCA  '     "Currency                      "  */

        /// <summary>
        /// Two bytes at 124 to 125.
        /// </summary>
        [FieldOffset(124)]
        private PerBuffer _per;                                                             /*  2B   'PER'          "Decimals of device            "  */

        /// <summary>
        /// Two bytes at 126 to 127.
        /// </summary>
        [FieldOffset(126)]
        private NobBuffer _nob;                                                             /*  2R   'NOB'          "Unit of measure               "  */

        /// <summary>
        /// Twenty bytes at 128 to 147.
        /// </summary>
        [FieldOffset(128)]
        private Des2Buffer _des2;                                                           /* 20B   'DES2'         "Desc                          "  */

        /// <summary>
        /// Starts at 148, and the next field starts at 151, so the layout leaves three bytes for
        /// Date2. Changing Date2's size would make it overlap _del.
        /// </summary>
        [FieldOffset(148)]
        private Date2 _due;                                                                  /*  3D2  'DUE'          "Inv. date                     "  */

        /// <summary>
        /// Ten bytes at 151 to 160.
        /// </summary>
        [FieldOffset(151)]
        private DelBuffer _del;                                                             /* 10B   'DEL'          "Delivery note                 "  */

        /// <summary>
        /// Five bytes at 161 to 165.
        /// </summary>
        [FieldOffset(161)]
        private CvalBuffer _cval;                                                           /*  5B   'CVAL'         "Cost value as per new financia"  */

        /// <summary>
        /// Spare byte at 166 exposed as bits Fb3_0 to Fb3_7.
        /// </summary>
        [FieldOffset(166)]
        private byte _fb3;

        /// <summary>
        /// A 16-bit integer over bytes 167 to 168 in native order.
        /// </summary>
        [FieldOffset(167)]
        private ushort _ailn;                                                               /*  2R   'AILN'         "Joined row code               "  */

        /// <summary>
        /// Six bytes at 169 to 174.
        /// </summary>
        [FieldOffset(169)]
        private PinvBuffer _pinv;                                                           /*  6B   'PINV'         "Internal progressive          "  */

        /// <summary>
        /// Spare byte at 175 exposed as bits Fb5_0 to Fb5_7.
        /// </summary>
        [FieldOffset(175)]
        private byte _fb5;

        /// <summary>
        /// Four bytes at 176 to 179.
        /// </summary>
        [FieldOffset(176)]
        private StdupBuffer _stdup;                                                         /*  4B   'STDUP'        "Percentage of cost for second "  */

        /// <summary>
        /// A 32-bit integer over bytes 180 to 183 in native order. It is typed uint, while the
        /// comment describes a packed field.
        /// </summary>
        [FieldOffset(180)]
        private uint _cacno;                                                                /*  4B   'CACNO'        "No.analitica                  "  */

        /// <summary>
        /// Two bytes at 184 to 185, exposed as raw bytes rather than a number.
        /// </summary>
        [FieldOffset(184)]
        private CodisBuffer _codis;                                                         /*  2R   '6,CODIS'      "Reduction %                   "  */

        /// <summary>
        /// Spare byte at 186. Only its two lowest bits have properties, Fb6_0 and Fb6_1.
        /// </summary>
        [FieldOffset(186)]
        private byte _fb6;

        /// <summary>
        /// Thirty bytes at 187 to 216.
        /// </summary>
        [FieldOffset(187)]
        private BuyrefBuffer _buyref;                                                       /* 30B   'BUYREF'       "Riferimento fornitore/ descrizi"  */

        /// <summary>
        /// Six bytes at 217 to 222.
        /// </summary>
        [FieldOffset(217)]
        private Irf6Buffer _irf6;                                                           /*  6B   'IRF6'         "Registro IVA protocollo definit"  */

        /// <summary>
        /// Five bytes at 223 to 227, kept as raw bytes rather than a Date2.
        /// </summary>
        [FieldOffset(223)]
        private DrcvBuffer _drcv;                                                           /*  5B   'DRCV'         "Dispatch or receipt date      "  */

        /// <summary>
        /// One byte at 228; the comment gives 0 as "none".
        /// </summary>
        [FieldOffset(228)]
        private byte _notc;                                                                 /*  B1   '0,NOTC'       "Notification to RS (0:none)   "  */

        /// <summary>
        /// Five bytes at 229 to 233.
        /// </summary>
        [FieldOffset(229)]
        private MassBuffer _mass;                                                           /*  5B{  'mass'         "Design ammortization legacy & L"  */

        /// <summary>
        /// Five bytes at 234 to 238.
        /// </summary>
        [FieldOffset(234)]
        private SupBuffer _sup;                                                             /*  5B{  '0,sup'        "Learn ammortization 1.5       "  */

        /// <summary>
        /// Two bytes at 239 to 240.
        /// </summary>
        [FieldOffset(239)]
        private EcccBuffer _eccc;                                                           /*   2W  'ECCC'         "Extended submodule code       "  */

        /// <summary>
        /// One byte at 241.
        /// </summary>
        [FieldOffset(241)]
        private byte _xmot;                                                                 /*  B1   'MOT'          "Supervisor authorization      "  */

        /// <summary>
        /// Three bytes at 242 to 244.
        /// </summary>
        [FieldOffset(242)]
        private VrtBuffer _vrt;                                                             /*  3B   'VRT'          "Vat refound treshold          "  */

        /// <summary>
        /// Eight bytes at 245 to 252. Only _dtc, the final three bytes, follows it.
        /// </summary>
        [FieldOffset(245)]
        private ComBuffer _com;                                                             /*  8B{  '0,com'        "??                            "  */
                                                                                            /*  8BX  'COM'          "  */

        [FieldOffset(253)]
        private DtcBuffer _dtc;                                                             /*  3B   'DTC'          "Creditore                     "  */

        #endregion

        #region Properties

        /* Common fields */

        public byte Perno
        {
            // Plain copy out of byte 0. The getters and setters that follow for scalar fields all
            // work this way.
            get { return _perno; }
            // Stores the byte as given, and no other field changes.
            set { _perno = value; }
        }

        public byte Yerno
        {
            // Returns byte 1 unchanged.
            get { return _yerno; }
            // Overwrites byte 1 only.
            set { _yerno = value; }
        }

        /* Void */
        public bool Fb2_0
        {
            // Mask 0x01 selects bit 0 of _fb2. The seven sibling properties use masks 0x02 to 0x80
            // for bits 1 to 7, so for example Fb2_5 tests 0x20.
            get { return Bit.IsSet(_fb2, 0x00000001L); }
            // _fb2 is passed by ref so that Bit.Set can update the field in place. Only the bit
            // under the mask is meant to change.
            set { Bit.Set(ref _fb2, 0x00000001L, value); }
        }

        /* Void */
        public bool Fb2_1
        {
            // Mask 0x02, bit 1 of _fb2.
            get { return Bit.IsSet(_fb2, 0x00000002L); }
            // Writes bit 1 of _fb2 through a ref to the field.
            set { Bit.Set(ref _fb2, 0x00000002L, value); }
        }

        /* Void */
        public bool Fb2_2
        {
            // Mask 0x04, bit 2.
            get { return Bit.IsSet(_fb2, 0x00000004L); }
            set { Bit.Set(ref _fb2, 0x00000004L, value); }
        }

        /* Void */
        public bool Fb2_3
        {
            // Mask 0x08, bit 3.
            get { return Bit.IsSet(_fb2, 0x00000008L); }
            set { Bit.Set(ref _fb2, 0x00000008L, value); }
        }

        /* Void */
        public bool Fb2_4
        {
            // Mask 0x10, bit 4.
            get { return Bit.IsSet(_fb2, 0x00000010L); }
            set { Bit.Set(ref _fb2, 0x00000010L, value); }
        }

        /* Void */
        public bool Fb2_5
        {
            // Mask 0x20, bit 5.
            get { return Bit.IsSet(_fb2, 0x00000020L); }
            set { Bit.Set(ref _fb2, 0x00000020L, value); }
        }

        /* Void */
        public bool Fb2_6
        {
            // Mask 0x40, bit 6.
            get { return Bit.IsSet(_fb2, 0x00000040L); }
            set { Bit.Set(ref _fb2, 0x00000040L, value); }
        }

        /* Void */
        public bool Fb2_7
        {
            // Mask 0x80, the top bit of the byte.
            get { return Bit.IsSet(_fb2, 0x00000080L); }
            // Writes bit 7 of _fb2 in place.
            set { Bit.Set(ref _fb2, 0x00000080L, value); }
        }

        /// <summary>
        /// Record type: 1=debit records 2=credit records
        /// </summary>
        public byte Rtp
        {
            // Returns the raw byte at offset 3 without checking the named codes.
            get { return _rtp; }
            // Accepts any byte, so values other than 1 or 2 are stored too.
            set { _rtp = value; }
        }

        /// <summary>
        /// Journal record type
        /// </summary>
        public byte Typ
        {
            // Returns the raw byte at offset 4.
            get { return _typ; }
            set { _typ = value; }
        }

        /// <summary>
        /// Account no
        /// </summary>
        public ushort Nac
        {
            // Reads the 16 bits at offsets 5 to 6 as one unsigned value in native byte order.
            get { return _nac; }
            // Writes both bytes 5 and 6 at once.
            set { _nac = value; }
        }

        /// <summary>
        /// Supplier invoice number
        /// </summary>
        public Span<byte> Sir => MemoryMarshal.CreateSpan(ref _sir.FixedElementField, 10);

        /// <summary>
        /// Expense register number
        /// </summary>
        public Span<byte> Exr => MemoryMarshal.CreateSpan(ref _exr.FixedElementField, 4);

        /// <summary>
        /// Payment status : 0=open 1=partial 2=paid
        /// </summary>
        public byte Dps
        {
            // Raw byte at offset 21.
            get { return _dps; }
            set { _dps = value; }
        }

        /// <summary>
        /// Order number
        /// </summary>
        public Span<byte> Qos => MemoryMarshal.CreateSpan(ref _qos.FixedElementField, 5);

        /// <summary>
        /// Distribution code
        /// </summary>
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis.FixedElementField, 6);

        /// <summary>
        /// Iva gratis m. distributori Yes/No (ir protocollo)
        /// </summary>
        public byte Dsc
        {
            // Raw byte at offset 33; there is no conversion to bool.
            get { return _dsc; }
            set { _dsc = value; }
        }

        /// <summary>
        /// Internal id
        /// </summary>
        public uint Iid
        {
            // Reads bytes 34 to 37 as a 32-bit unsigned value in native order.
            get { return _iid; }
            // Overwrites all four bytes 34 to 37, including the top byte.
            set { _iid = value; }
        }

        /// <summary>
        /// Requisition number
        /// </summary>
        public Span<byte> Qor => MemoryMarshal.CreateSpan(ref _qor.FixedElementField, 5);

        /// <summary>
        /// Customer order number
        /// </summary>
        public Span<byte> Qds => MemoryMarshal.CreateSpan(ref _qds.FixedElementField, 5);

        /// <summary>
        /// Journal status: 1=acquisizione
        /// </summary>
        public byte Cln
        {
            // Raw byte at offset 48.
            get { return _cln; }
            set { _cln = value; }
        }

        /// <summary>
        /// Submodule code
        ///Jnal name => P=payables R=purchases <-> TXSDC tables (eg. in 021 are payables)
        ///Consult ISCC table for more detail and for AC codes; in ASP module many functions are based on jnal name loaded in Tay!
        /// </summary>
        public byte Ccc
        {
            // Raw byte at offset 49. Callers compare it against their own code tables.
            get { return _ccc; }
            set { _ccc = value; }
        }

        /* Void */
        public bool Fb4_0
        {
            // Bit 0 of spare byte _fb4 at offset 50. Fb4_1 to Fb4_7 use masks 0x02 to 0x80 in the
            // same pattern.
            get { return Bit.IsSet(_fb4, 0x00000001L); }
            // Updates _fb4 in place through a ref.
            set { Bit.Set(ref _fb4, 0x00000001L, value); }
        }

        /* Void */
        public bool Fb4_1
        {
            get { return Bit.IsSet(_fb4, 0x00000002L); }
            set { Bit.Set(ref _fb4, 0x00000002L, value); }
        }

        /* Void */
        public bool Fb4_2
        {
            // Mask 0x04, bit 2 of _fb4.
            get { return Bit.IsSet(_fb4, 0x00000004L); }
            set { Bit.Set(ref _fb4, 0x00000004L, value); }
        }

        /* Void */
        public bool Fb4_3
        {
            get { return Bit.IsSet(_fb4, 0x00000008L); }
            set { Bit.Set(ref _fb4, 0x00000008L, value); }
        }

        /* Void */
        public bool Fb4_4
        {
            // Mask 0x10, bit 4 of _fb4.
            get { return Bit.IsSet(_fb4, 0x00000010L); }
            set { Bit.Set(ref _fb4, 0x00000010L, value); }
        }

        /* Void */
        public bool Fb4_5
        {
            get { return Bit.IsSet(_fb4, 0x00000020L); }
            set { Bit.Set(ref _fb4, 0x00000020L, value); }
        }

        /* Void */
        public bool Fb4_6
        {
            get { return Bit.IsSet(_fb4, 0x00000040L); }
            set { Bit.Set(ref _fb4, 0x00000040L, value); }
        }

        /* Void */
        public bool Fb4_7
        {
            // Mask 0x80, bit 7 of _fb4.
            get { return Bit.IsSet(_fb4, 0x00000080L); }
            set { Bit.Set(ref _fb4, 0x00000080L, value); }
        }

        /// <summary>
        /// Iva deductibility percentage
        /// </summary>
        public byte Dep
        {
            // Raw byte at offset 51, returned with no percentage check.
            get { return _dep; }
            set { _dep = value; }
        }

        /// <summary>
        /// Spread year - complement
        /// </summary>
        public byte Sgc
        {
            // Raw byte at offset 52.
            get { return _sgc; }
            set { _sgc = value; }
        }

        /// <summary>
        /// Spread year
        /// </summary>
        public byte Cgc
        {
            // Raw byte at offset 53.
            get { return _cgc; }
            set { _cgc = value; }
        }

        /// <summary>
        /// Suspense year - complement
        /// </summary>
        public byte Osc
        {
            // Raw byte at offset 54.
            get { return _osc; }
            set { _osc = value; }
        }

        /// <summary>
        /// Suspense year
        /// </summary>
        public byte Ngc
        {
            // Raw byte at offset 55.
            get { return _ngc; }
            set { _ngc = value; }
        }

        /// <summary>
        /// Bank number
        /// </summary>
        public Span<byte> Bno => MemoryMarshal.CreateSpan(ref _bno.FixedElementField, 2);

        /// <summary>
        /// Tab11 code (se 200=? Extra cee)
        /// </summary>
        public Span<byte> Xtbr2 => MemoryMarshal.CreateSpan(ref _xtbr2.FixedElementField, 2);

        /// <summary>
        /// Check box number
        /// </summary>
        public Span<byte> Box => MemoryMarshal.CreateSpan(ref _box.FixedElementField, 3);

        /// <summary>
        /// Price for t.u.
        /// </summary>
        public Span<byte> Upr => MemoryMarshal.CreateSpan(ref _upr.FixedElementField, 4);

        /// <summary>
        /// Net amount
        /// </summary>
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net.FixedElementField, 5);

        /// <summary>
        /// Iva amount
        /// </summary>
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat.FixedElementField, 5);

        /// <summary>
        /// Iva reason of deduction
        /// </summary>
        public byte Vcd
        {
            // Raw byte at offset 77.
            get { return _vcd; }
            set { _vcd = value; }
        }

        /* Void */
        public bool Fb1_0
        {
            // Bit 0 of _fb1 at offset 78. Masks go up to 0x80 for Fb1_7.
            get { return Bit.IsSet(_fb1, 0x00000001L); }
            // Updates _fb1 in place through a ref.
            set { Bit.Set(ref _fb1, 0x00000001L, value); }
        }

        /* Void */
        public bool Fb1_1
        {
            get { return Bit.IsSet(_fb1, 0x00000002L); }
            set { Bit.Set(ref _fb1, 0x00000002L, value); }
        }

        /* Void */
        public bool Fb1_2
        {
            get { return Bit.IsSet(_fb1, 0x00000004L); }
            set { Bit.Set(ref _fb1, 0x00000004L, value); }
        }

        /* Void */
        public bool Fb1_3
        {
            // Mask 0x08, bit 3 of _fb1.
            get { return Bit.IsSet(_fb1, 0x00000008L); }
            set { Bit.Set(ref _fb1, 0x00000008L, value); }
        }

        /* Void */
        public bool Fb1_4
        {
            get { return Bit.IsSet(_fb1, 0x00000010L); }
            set { Bit.Set(ref _fb1, 0x00000010L, value); }
        }

        /* Void */
        public bool Fb1_5
        {
            get { return Bit.IsSet(_fb1, 0x00000020L); }
            set { Bit.Set(ref _fb1, 0x00000020L, value); }
        }

        /* Void */
        public bool Fb1_6
        {
            get { return Bit.IsSet(_fb1, 0x00000040L); }
            set { Bit.Set(ref _fb1, 0x00000040L, value); }
        }

        /* Void */
        public bool Fb1_7
        {
            // Mask 0x80, bit 7 of _fb1.
            get { return Bit.IsSet(_fb1, 0x00000080L); }
            set { Bit.Set(ref _fb1, 0x00000080L, value); }
        }

        /// <summary>
        /// Contra account
        /// </summary>
        public ushort Cac
        {
            // Reads bytes 79 to 80 as a 16-bit unsigned value.
            get { return _cac; }
            // Overwrites both bytes 79 and 80.
            set { _cac = value; }
        }

        /// <summary>
        /// Cost code
        /// </summary>
        public Span<byte> Cos => MemoryMarshal.CreateSpan(ref _cos.FixedElementField, 5);

        /// <summary>
        /// Measurement unit
        /// </summary>
        public Span<byte> Uom => MemoryMarshal.CreateSpan(ref _uom.FixedElementField, 4);

        /// <summary>
        /// Item description
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.FixedElementField, 30);

        /// <summary>
        /// Customer no/supplier
        /// </summary>
        public Span<byte> Dpc => MemoryMarshal.CreateSpan(ref _dpc.FixedElementField, 3);

        /// <summary>
        /// Currency
        /// </summary>
        public byte Mca
        {
            // Raw byte at offset 123, a single byte even though the field comment describes two.
            get { return _mca; }
            set { _mca = value; }
        }

        /// <summary>
        /// Decimals of device
        /// </summary>
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per.FixedElementField, 2);

        /// <summary>
        /// Unit of measure
        /// </summary>
        public Span<byte> Nob => MemoryMarshal.CreateSpan(ref _nob.FixedElementField, 2);

        /// <summary>
        /// Desc
        /// </summary>
        public Span<byte> Des2 => MemoryMarshal.CreateSpan(ref _des2.FixedElementField, 20);

        /// <summary>
        /// Inv. date
        /// </summary>
        public Date2 Due
        {
            // Returns the Date2 stored at offset 148; how Date2 packs a date is defined by that
            // type.
            get { return _due; }
            // Writes the Date2 into bytes 148 onward, which must fit before _del at 151.
            set { _due = value; }
        }

        /// <summary>
        /// Delivery note
        /// </summary>
        public Span<byte> Del => MemoryMarshal.CreateSpan(ref _del.FixedElementField, 10);

        /// <summary>
        /// Cost value as per new financial law
        /// </summary>
        public Span<byte> Cval => MemoryMarshal.CreateSpan(ref _cval.FixedElementField, 5);

        /* Void */
        public bool Fb3_0
        {
            // Bit 0 of _fb3 at offset 166. Fb3_1 to Fb3_7 use masks 0x02 to 0x80.
            get { return Bit.IsSet(_fb3, 0x00000001L); }
            // Updates _fb3 in place through a ref.
            set { Bit.Set(ref _fb3, 0x00000001L, value); }
        }

        /* Void */
        public bool Fb3_1
        {
            get { return Bit.IsSet(_fb3, 0x00000002L); }
            set { Bit.Set(ref _fb3, 0x00000002L, value); }
        }

        /* Void */
        public bool Fb3_2
        {
            get { return Bit.IsSet(_fb3, 0x00000004L); }
            set { Bit.Set(ref _fb3, 0x00000004L, value); }
        }

        /* Void */
        public bool Fb3_3
        {
            get { return Bit.IsSet(_fb3, 0x00000008L); }
            set { Bit.Set(ref _fb3, 0x00000008L, value); }
        }

        /* Void */
        public bool Fb3_4
        {
            // Mask 0x10, bit 4 of _fb3.
            get { return Bit.IsSet(_fb3, 0x00000010L); }
            set { Bit.Set(ref _fb3, 0x00000010L, value); }
        }

        /* Void */
        public bool Fb3_5
        {
            get { return Bit.IsSet(_fb3, 0x00000020L); }
            set { Bit.Set(ref _fb3, 0x00000020L, value); }
        }

        /* Void */
        public bool Fb3_6
        {
            get { return Bit.IsSet(_fb3, 0x00000040L); }
            set { Bit.Set(ref _fb3, 0x00000040L, value); }
        }

        /* Void */
        public bool Fb3_7
        {
            // Mask 0x80, bit 7 of _fb3.
            get { return Bit.IsSet(_fb3, 0x00000080L); }
            set { Bit.Set(ref _fb3, 0x00000080L, value); }
        }

        /// <summary>
        /// Joined row code
        /// </summary>
        public ushort Ailn
        {
            // Reads bytes 167 to 168 as a 16-bit unsigned value in native order.
            get { return _ailn; }
            // Writes both bytes 167 and 168.
            set { _ailn = value; }
        }

        /// <summary>
        /// Internal progressive
        /// </summary>
        public Span<byte> Pinv => MemoryMarshal.CreateSpan(ref _pinv.FixedElementField, 6);

        /* Void */
        public bool Fb5_0
        {
            // Bit 0 of _fb5 at offset 175. Masks step through 0x02 to 0x80 up to Fb5_7.
            get { return Bit.IsSet(_fb5, 0x00000001L); }
            // Updates _fb5 in place through a ref.
            set { Bit.Set(ref _fb5, 0x00000001L, value); }
        }

        /* Void */
        public bool Fb5_1
        {
            get { return Bit.IsSet(_fb5, 0x00000002L); }
            set { Bit.Set(ref _fb5, 0x00000002L, value); }
        }

        /* Void */
        public bool Fb5_2
        {
            get { return Bit.IsSet(_fb5, 0x00000004L); }
            set { Bit.Set(ref _fb5, 0x00000004L, value); }
        }

        /* Void */
        public bool Fb5_3
        {
            // Mask 0x08, bit 3 of _fb5.
            get { return Bit.IsSet(_fb5, 0x00000008L); }
            set { Bit.Set(ref _fb5, 0x00000008L, value); }
        }

        /* Void */
        public bool Fb5_4
        {
            get { return Bit.IsSet(_fb5, 0x00000010L); }
            set { Bit.Set(ref _fb5, 0x00000010L, value); }
        }

        /* Void */
        public bool Fb5_5
        {
            get { return Bit.IsSet(_fb5, 0x00000020L); }
            set { Bit.Set(ref _fb5, 0x00000020L, value); }
        }

        /* Void */
        public bool Fb5_6
        {
            get { return Bit.IsSet(_fb5, 0x00000040L); }
            set { Bit.Set(ref _fb5, 0x00000040L, value); }
        }

        /* Void */
        public bool Fb5_7
        {
            // Mask 0x80, bit 7 of _fb5.
            get { return Bit.IsSet(_fb5, 0x00000080L); }
            set { Bit.Set(ref _fb5, 0x00000080L, value); }
        }

        /// <summary>
        /// Percentage of cost for second purchases territory
        /// </summary>
        public Span<byte> Stdup => MemoryMarshal.CreateSpan(ref _stdup.FixedElementField, 4);

        /// <summary>
        /// No.analitica
        /// </summary>
        public uint Cacno
        {
            // Reads bytes 180 to 183 as a 32-bit unsigned value in native order.
            get { return _cacno; }
            // Overwrites all four bytes 180 to 183.
            set { _cacno = value; }
        }

        /// <summary>
        /// Reduction %
        /// </summary>
        public Span<byte> Codis => MemoryMarshal.CreateSpan(ref _codis.FixedElementField, 2);

        /* Void */
        public bool Fb6_0
        {
            // Bit 0 of _fb6 at offset 186. Only bits 0 and 1 of this byte have properties, and
            // bits 2 to 7 can be reached only by writing the whole record.
            get { return Bit.IsSet(_fb6, 0x00000001L); }
            set { Bit.Set(ref _fb6, 0x00000001L, value); }
        }

        /* Void */
        public bool Fb6_1
        {
            // Mask 0x02, bit 1, the last _fb6 bit with a property.
            get { return Bit.IsSet(_fb6, 0x00000002L); }
            // Updates _fb6 in place through a ref, leaving its other bits to Bit.Set.
            set { Bit.Set(ref _fb6, 0x00000002L, value); }
        }

        /// <summary>
        /// Riferimento fornitore/ descrizione per piano di ammortamento
        /// </summary>
        public Span<byte> Buyref => MemoryMarshal.CreateSpan(ref _buyref.FixedElementField, 30);

        /// <summary>
        /// Registro IVA protocollo definitivo data
        /// </summary>
        public Span<byte> Irf6 => MemoryMarshal.CreateSpan(ref _irf6.FixedElementField, 6);

        /// <summary>
        /// Dispatch or receipt date
        /// </summary>
        public Span<byte> Drcv => MemoryMarshal.CreateSpan(ref _drcv.FixedElementField, 5);

        /// <summary>
        /// Notification to RS (0:none)
        /// </summary>
        public byte Notc
        {
            // Raw byte at offset 228, returned unchanged.
            get { return _notc; }
            // Stores any byte; the named value 0 is not enforced.
            set { _notc = value; }
        }

        /// <summary>
        /// Design ammortization legacy & LP * Mf87: TAX DISTRIBUTION CODE
        /// </summary>
        public Span<byte> Mass => MemoryMarshal.CreateSpan(ref _mass.FixedElementField, 5);

        /// <summary>
        /// Learn ammortization 1.5
        /// </summary>
        public Span<byte> Sup => MemoryMarshal.CreateSpan(ref _sup.FixedElementField, 5);

        /// <summary>
        /// Extended submodule code
        /// </summary>
        public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref _eccc.FixedElementField, 2);

        /// <summary>
        /// Supervisor authorization
        /// </summary>
        public byte Xmot
        {
            // Raw byte at offset 241.
            get { return _xmot; }
            // Overwrites only byte 241. The three bytes of _vrt after it are reached through the
            // Vrt span.
            set { _xmot = value; }
        }

        /// <summary>
        /// Vat refound treshold
        /// </summary>
        public Span<byte> Vrt => MemoryMarshal.CreateSpan(ref _vrt.FixedElementField, 3);

        /// <summary>
        /// ??
        /// </summary>
        public Span<byte> Com => MemoryMarshal.CreateSpan(ref _com.FixedElementField, 8);

        /// <summary>
        /// Creditore
        /// </summary>
        public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref _dtc.FixedElementField, 3);

        #endregion
    }
}
