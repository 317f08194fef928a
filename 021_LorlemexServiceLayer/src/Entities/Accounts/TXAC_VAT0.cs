using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts {
    /// <summary>
    /// The record is exactly 512 bytes: the last field, _sp3, starts at 488 and is 24 bytes long,
    /// so 488 + 24 = 512. Any new field must fit inside an existing spare area or must move Size.
    /// Moving Size changes every stored record's length.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    unsafe internal struct TXAC_VAT0 //VAT MOVEMENT BATCH RECORD LAYOUT
    {
                      
        /// <summary>
        /// Offsets are absolute and hand-placed. Overlapping or reordering fields reinterprets
        /// bytes in existing records, so each offset must equal the previous offset plus the
        /// previous field's length.
        /// </summary>
        [FieldOffset(0)] private fixed Byte _rat[7];            /*  VAT MOVEMENT PORTION CODE REFERASH     rat  7 R*/
        #pragma warning disable 169
        /// <summary>
        /// The eight overall date fields run from 7 to 46 at 5 bytes each (8 × 5 = 40), which
        /// leaves offset 47 for the version byte.
        /// </summary>
        [FieldOffset(7)] private fixed Byte _odt[5];            /*  VAT TAX DUE DATE OVERALL               odt  5 R*/
        /// <summary>
        /// This field and the ones below sit back to back at 5-byte steps. Widening one means
        /// shifting every later offset.
        /// </summary>
        [FieldOffset(12)] private fixed Byte _oct[5];           /*  VAT TAX PAID DATE OVERALL              oct  5 R*/
        /// <summary>
        /// Originator due date; its offset follows the pattern 7 + 2 × 5 = 17.
        /// </summary>
        [FieldOffset(17)] private fixed Byte _odv[5];           /*  VAT TAX DUE DATE ORIGINATOR OVERALL    odv  5 R*/
        /// <summary>
        /// Originator paid date; its offset is 7 + 3 × 5 = 22.
        /// </summary>
        [FieldOffset(22)] private fixed Byte _ocv[5];           /*  VAT TAX PAID DATE ORIGINATOR OVERALL   ocv  5 R*/
        /// <summary>
        /// The PPD TXIN dates start here, at 7 + 4 × 5 = 27.
        /// </summary>
        [FieldOffset(27)] private fixed Byte _idt[5];           /*  VAT TAX DUE DATE PPD TXIN OVERALL      idt  5 R*/
        /// <summary>
        /// The paid counterpart of _idt, at 32.
        /// </summary>
        [FieldOffset(32)] private fixed Byte _ict[5];           /*  VAT TAX PAID DATE PPD TXIN OVERALL     ict  5 R*/
        /// <summary>
        /// Originator variant of the PPD TXIN due date, at 37.
        /// </summary>
        [FieldOffset(37)] private fixed Byte _idv[5];           /*  VAT TAX DUE DATE PPD TXIN ORIG OVERALL idv  5 R*/
        /// <summary>
        /// This is the last overall date; it ends at 46, just before the version byte.
        /// </summary>
        [FieldOffset(42)] private fixed Byte _icv[5];           /*  VAT TAX PAID DATE PPD TXIN ORIG OVERALL icv 5 R*/
        /// <summary>
        /// The version byte tells readers which portion layout the record carries: 0x00, 0x01 or
        /// 0x11, as listed below. Code that reads the portion, directive or reclaim areas has to
        /// respect this value.
        /// </summary>
        [FieldOffset(47)] private Byte _vrf;                    /*  SAF TX MOVEMENT BATCH RECORD VERSION   vrf 2 
                                                                                                              0x00 First batch record release - containing portion data in 
                                                                                                                   the "ppd" fields
                                                                                                              0x01 Separate batch records introduced for each portion in 
                                                                                                                   relation to a transaction - the "incct" portion records
                                                                                                              0x11 As 0x01 but to supporting Directive Codes and Reclaim 
                                                                                                                   Amounts
                                                                             R*/
        [FieldOffset(48)] private fixed Byte _sp1[3];           /* Spare part                              NTVE        R
                                                                           We are keeping this alignment as origial one. There is no cost of 3 unassigned bytes.
                                                                           Older code can work properly with new batch records.
                                                                         */
        [FieldOffset(51)] private Byte _flg;                   /* FLAGS  F1  VAT RECORD
                                                                  ==============================     
                                                                  _flg is bit encoded                 NTVE   R  */

        public Boolean Flg_0                                        /* Apply further adjustment to reference   R  */
        {   get { return Bit.IsSet(_flg, 0x01); }
            // Flg_0 uses only bit 0x01 of _flg. The other bits of the byte belong to the same flag
            // field, so a change should set or clear only this mask.
            set { Bit.Set(ref _flg, 0x01, value); }
        }

        /// <summary>
        /// Date2 here must take exactly 3 bytes. _dt1 starts at 52 and _p1odt at 55, so a larger
        /// Date2 would overlap the portion 1 dates.
        /// </summary>
        [FieldOffset(52)] private Date2   _dt1;                /*  TAX DUE & PAID DATES GROUP 1 SIGNS     NTVE     R*/
        /// <summary>
        /// Each portion group is one 3-byte Date2 plus eight 5-byte dates: 3 + 8 × 5 = 43 bytes.
        /// Portion 1 therefore covers 52 to 94, and portion 2 starts at 95.
        /// </summary>
        [FieldOffset(55)] private fixed Byte _p1odt[5];        /*  NET.TAX DUE DATE PORTION 1             NTVE     R*/
        /// <summary>
        /// Portion 1 paid date, at 55 + 5.
        /// </summary>
        [FieldOffset(60)] private fixed Byte _p1oct[5];        /*  NET.TAX PAID DATE PORTION 1            NTVE     R*/
        /// <summary>
        /// Portion 1 originator due date, at 65.
        /// </summary>
        [FieldOffset(65)] private fixed Byte _p1odv[5];        /*  NET.TAX DUE DATE PORTION 1 ORIGINATOR  NTVE     R*/
        /// <summary>
        /// Portion 1 originator paid date, at 70.
        /// </summary>
        [FieldOffset(70)] private fixed Byte _p1ocv[5];        /*  NET.TAX PAID DATE PORTION 1 ORIGINATOR NTVE     R*/
        /// <summary>
        /// Portion 1 PPD TXIN due date, at 75.
        /// </summary>
        [FieldOffset(75)] private fixed Byte _p1idt[5];        /*  NET.TAX DUE DATE PORTION 1 PPD TXIN    NTVE     R*/
        /// <summary>
        /// Portion 1 PPD TXIN paid date, at 80.
        /// </summary>
        [FieldOffset(80)] private fixed Byte _p1ict[5];        /*  NET.TAX PAID DATE PORTION 1 PPD TXIN   NTVE     R*/
        /// <summary>
        /// Portion 1 PPD TXIN originator due date, at 85.
        /// </summary>
        [FieldOffset(85)] private fixed Byte _p1idv[5];        /*  NET.TAX DUE DATE PORTION 1 PPDTXIN ORIG. NTVE   R*/
        /// <summary>
        /// This is the last date of portion 1; it ends at 94.
        /// </summary>
        [FieldOffset(90)] private fixed Byte _p1icv[5];        /*  NET.TAX PAID DATE PORTION 1 PPDTXIN ORIG.NTVE   R*/
        /// <summary>
        /// Portion 2's Date2 starts at 52 + 43 = 95. It has the same 3-byte size rule as _dt1.
        /// </summary>
        [FieldOffset(95)] private Date2   _dt2;                /*  TAX DUE & PAID DATES GROUP 2 SIGNS     NTVE      R*/
        /// <summary>
        /// Portion 2's dates keep the same order as portion 1's, shifted by 43 bytes (55 + 43 =
        /// 98).
        /// </summary>
        [FieldOffset(98)] private fixed Byte _p2odt[5];        /*  NET.TAX DUE DATE PORTION 2             NTVE        R*/
        /// <summary>
        /// Portion 2 paid date, at 103.
        /// </summary>
        [FieldOffset(103)] private fixed Byte _p2oct[5];       /*  NET.TAX PAID DATE PORTION 2            NTVE        R*/
        /// <summary>
        /// Portion 2 originator due date, at 108.
        /// </summary>
        [FieldOffset(108)] private fixed Byte _p2odv[5];       /*  NET.TAX DUE DATE PORTION 2 ORIGINATOR  NTVE        R*/
        /// <summary>
        /// Portion 2 originator paid date, at 113.
        /// </summary>
        [FieldOffset(113)] private fixed Byte _p2ocv[5];       /*  NET.TAX PAID DATE PORTION 2 ORIGINATOR NTVE        R*/
        /// <summary>
        /// Portion 2 PPD TXIN due date, at 118.
        /// </summary>
        [FieldOffset(118)] private fixed Byte _p2idt[5];       /*  NET.TAX DUE DATE PORTION 2 PPD TXIN    NTVE        R*/
        /// <summary>
        /// Portion 2 PPD TXIN paid date, at 123.
        /// </summary>
        [FieldOffset(123)] private fixed Byte _p2ict[5];       /*  NET.TAX PAID DATE PORTION 2 PPD TXIN   NTVE        R*/
        /// <summary>
        /// Portion 2 PPD TXIN originator due date, at 128.
        /// </summary>
        [FieldOffset(128)] private fixed Byte _p2idv[5];       /*  NET.TAX DUE DATE PORTION 2 PPDTXIN ORIG.NTVE       R*/
        /// <summary>
        /// This is the last date of portion 2; it ends at 137.
        /// </summary>
        [FieldOffset(133)] private fixed Byte _p2icv[5];       /*  NET.TAX PAID DATE PORTION 2 PPDTXIN ORIG.NTVE      R*/
        /// <summary>
        /// Portion 3's Date2 starts at 95 + 43 = 138. It has the same 3-byte size rule.
        /// </summary>
        [FieldOffset(138)] private Date2   _dt3;               /*  TAX DUE & PAID DATES GROUP 3 SIGNS     NTVE        R*/
        /// <summary>
        /// Portion 3's dates start at 141 and keep the same order as the other portions.
        /// </summary>
        [FieldOffset(141)] private fixed Byte _p3odt[5];       /*  NET.TAX DUE DATE PORTION 3             NTVE        R*/
        /// <summary>
        /// Portion 3 paid date, at 146.
        /// </summary>
        [FieldOffset(146)] private fixed Byte _p3oct[5];       /*  NET.TAX PAID DATE PORTION 3            NTVE        R*/
        /// <summary>
        /// Portion 3 originator due date, at 151.
        /// </summary>
        [FieldOffset(151)] private fixed Byte _p3odv[5];       /*  NET.TAX DUE DATE PORTION 3 ORIGINATOR  NTVE        R*/
        /// <summary>
        /// Portion 3 originator paid date, at 156.
        /// </summary>
        [FieldOffset(156)] private fixed Byte _p3ocv[5];       /*  NET.TAX PAID DATE PORTION 3 ORIGINATOR NTVE        R*/
        /// <summary>
        /// Portion 3 PPD TXIN due date, at 161.
        /// </summary>
        [FieldOffset(161)] private fixed Byte _p3idt[5];       /*  NET.TAX DUE DATE PORTION 3 PPD TXIN    NTVE        R*/
        /// <summary>
        /// Portion 3 PPD TXIN paid date, at 166.
        /// </summary>
        [FieldOffset(166)] private fixed Byte _p3ict[5];       /*  NET.TAX PAID DATE PORTION 3 PPD TXIN   NTVE        R*/
        /// <summary>
        /// Portion 3 PPD TXIN originator due date, at 171.
        /// </summary>
        [FieldOffset(171)] private fixed Byte _p3idv[5];       /*  NET.TAX DUE DATE PORTION 3 PPDTXIN ORIG.NTVE       R*/
        /// <summary>
        /// This is the last date of portion 3; it ends at 180.
        /// </summary>
        [FieldOffset(176)] private fixed Byte _p3icv[5];       /*  NET.TAX PAID DATE PORTION 3 PPDTXIN ORIG.NTVE      R*/
        /// <summary>
        /// These 3 bytes fill 181 to 183, so the EC date block starts at 184.
        /// </summary>
        [FieldOffset(181)] private fixed Byte _sp2[3];         /* Spare part NTVE   3  This is to ensure the alignment of the VAT data. This was originially OTIND.
                                                                                      We are now using it to ensure an existing calculation beign relied upon remains correct with
                                                                                       Pay day date i.e. the transaction due date. This is old calcs of expected doc no when posting 
                                                                                       credit note against a suspended debit note. Issue with VAT posting location code.
                                                                */
        [FieldOffset(184)] private fixed Byte _idtec[5];       /*  ITAX DUE DATE PPD TXIN (ECIN)          NTVE        R*/
        /// <summary>
        /// The EC dates form 16 fields of 5 bytes each, from 184 to 263 (16 × 5 = 80). They are
        /// ordered as the overall set first, then portions 1, 2 and 3.
        /// </summary>
        [FieldOffset(189)] private fixed Byte _ictec[5];       /*  ITAX PAID DATE PPD TXIN (ECIN)         NTVE        R*/
        /// <summary>
        /// The output side of the overall EC pair, at 194.
        /// </summary>
        [FieldOffset(194)] private fixed Byte _odtec[5];       /*  NTAX DUE DATE PPD TXIN (ECOUT)         NTVE        R*/
        /// <summary>
        /// The output paid date of the overall EC pair, at 199.
        /// </summary>
        [FieldOffset(199)] private fixed Byte _octec[5];       /*  NTAX PAID DATE PPD TXIN (ECOUT)        NTVE        R*/
        /// <summary>
        /// The portion 1 EC dates start at 204, which is 184 + 4 × 5.
        /// </summary>
        [FieldOffset(204)] private fixed Byte _idte1[5];       /*  ITAX DUE DATE PPD TXIN (ECIN) PORTION 1    NTVE    R*/
        /// <summary>
        /// Portion 1 EC input paid date, at 209.
        /// </summary>
        [FieldOffset(209)] private fixed Byte _icte1[5];       /*  ITAX PAID DATE PPD TXIN (ECIN) PORTION 1   NTVE    R*/
        /// <summary>
        /// Portion 1 EC output due date, at 214.
        /// </summary>
        [FieldOffset(214)] private fixed Byte _odte1[5];       /*  NTAX DUE DATE PPD TXIN (ECOUT)PORTION 1    NTVE    R*/
        /// <summary>
        /// Portion 1 EC output paid date, at 219.
        /// </summary>
        [FieldOffset(219)] private fixed Byte _octe1[5];       /*  NTAX PAID DATE PPD TXIN (ECOUT) PORTION 1  NTVE    R*/
        /// <summary>
        /// The portion 2 EC dates start at 224, 20 bytes after portion 1.
        /// </summary>
        [FieldOffset(224)] private fixed Byte _idte2[5];       /*  ITAX DUE DATE PPD TXIN (ECIN) PORTION 2    NTVE    R*/
        /// <summary>
        /// Portion 2 EC input paid date, at 229.
        /// </summary>
        [FieldOffset(229)] private fixed Byte _icte2[5];       /*  ITAX PAID DATE PPD TXIN (ECIN) PORTION 2   NTVE    R*/
        /// <summary>
        /// Portion 2 EC output due date, at 234.
        /// </summary>
        [FieldOffset(234)] private fixed Byte _odte2[5];       /*  NTAX DUE DATE PPD TXIN (ECOUT)PORTION 2    NTVE    R*/
        /// <summary>
        /// Portion 2 EC output paid date, at 239.
        /// </summary>
        [FieldOffset(239)] private fixed Byte _octe2[5];       /*  NTAX PAID DATE PPD TXIN (ECOUT) PORTION 2  NTVE    R*/
        /// <summary>
        /// The portion 3 EC dates start at 244.
        /// </summary>
        [FieldOffset(244)] private fixed Byte _idte3[5];       /*  ITAX DUE DATE PPD TXIN (ECIN) PORTION 3    NTVE    R*/
        /// <summary>
        /// Portion 3 EC input paid date, at 249.
        /// </summary>
        [FieldOffset(249)] private fixed Byte _icte3[5];       /*  ITAX PAID DATE PPD TXIN (ECIN) PORTION 3   NTVE    R*/
        /// <summary>
        /// Portion 3 EC output due date, at 254.
        /// </summary>
        [FieldOffset(254)] private fixed Byte _odte3[5];       /*  NTAX DUE DATE PPD TXIN (ECOUT)PORTION 3    NTVE    R*/
        /// <summary>
        /// This is the last EC date; it ends at 263.
        /// </summary>
        [FieldOffset(259)] private fixed Byte _octe3[5];       /*  NTAX PAID DATE PPD TXIN (ECOUT) PORTION 3  NTVE    R*/
        /// <summary>
        /// The originator EC dates mirror the block above, also 80 bytes, from 264 to 343.
        /// </summary>
        [FieldOffset(264)] private fixed Byte _idvec[5];       /*  ITAX DUE DATE ORIG PPD TXIN (ECIN)         NTVE    R*/
        /// <summary>
        /// Originator EC input paid date, at 269.
        /// </summary>
        [FieldOffset(269)] private fixed Byte _icvec[5];       /*  ITAX PAID DATE ORIG PPD TXIN (ECIN)        NTVE    R*/
        /// <summary>
        /// Originator EC output due date, at 274.
        /// </summary>
        [FieldOffset(274)] private fixed Byte _odvec[5];       /*  NTAX DUE DATE ORIG PPD TXIN (ECOUT)        NTVE    R*/
        /// <summary>
        /// Originator EC output paid date, at 279.
        /// </summary>
        [FieldOffset(279)] private fixed Byte _ocvec[5];       /*  NTAX PAID DATE ORIG PPD TXIN (ECOUT)       NTVE    R*/
        /// <summary>
        /// The originator portion 1 EC dates start at 284.
        /// </summary>
        [FieldOffset(284)] private fixed Byte _idve1[5];       /*  ITAX DUE DATE ORIG PPD TXI (ECIN)PORTION 1 NTVE    R*/
        /// <summary>
        /// Originator portion 1 EC input paid date, at 289.
        /// </summary>
        [FieldOffset(289)] private fixed Byte _icve1[5];       /*  ITAX PAID DATE ORIG PPD TXIN (ECIN)PORTION1NTVE    R*/
        /// <summary>
        /// Originator portion 1 EC output due date, at 294.
        /// </summary>
        [FieldOffset(294)] private fixed Byte _odve1[5];       /*  NTAX DUE DATE ORIG PPD TXI (ECOUT)PORTION 1NTVE    R*/
        /// <summary>
        /// Originator portion 1 EC output paid date, at 299.
        /// </summary>
        [FieldOffset(299)] private fixed Byte _ocve1[5];       /*  NTAX PAID DATE ORIG PPD TXIN(ECOUT)PORTION 1NTVE   R*/
        /// <summary>
        /// The originator portion 2 EC dates start at 304.
        /// </summary>
        [FieldOffset(304)] private fixed Byte _idve2[5];       /*  ITAX DUE DATE ORIG PPD TXI (ECIN)PORTION 2 NTVE    R*/
        /// <summary>
        /// Originator portion 2 EC input paid date, at 309.
        /// </summary>
        [FieldOffset(309)] private fixed Byte _icve2[5];       /*  ITAX PAID DATE ORIG PPD TXIN (ECIN)PORTION2NTVE    R*/
        /// <summary>
        /// Originator portion 2 EC output due date, at 314.
        /// </summary>
        [FieldOffset(314)] private fixed Byte _odve2[5];       /*  NTAX DUE DATE ORIG PPD TXI (ECOUT)PORTION 2NTVE    R*/
        /// <summary>
        /// Originator portion 2 EC output paid date, at 319.
        /// </summary>
        [FieldOffset(319)] private fixed Byte _ocve2[5];       /*  NTAX PAID DATE ORIG PPD TXIN(ECOUT)PORTION 2NTVE   R*/
        /// <summary>
        /// The originator portion 3 EC dates start at 324.
        /// </summary>
        [FieldOffset(324)] private fixed Byte _idve3[5];       /*  ITAX DUE DATE ORIG PPD TXI (ECIN)PORTION 3 NTVE    R*/
        /// <summary>
        /// Originator portion 3 EC input paid date, at 329.
        /// </summary>
        [FieldOffset(329)] private fixed Byte _icve3[5];       /*  ITAX PAID DATE ORIG PPD TXIN (ECIN)PORTION3NTVE    R*/
        /// <summary>
        /// Originator portion 3 EC output due date, at 334.
        /// </summary>
        [FieldOffset(334)] private fixed Byte _odve3[5];       /*  NTAX DUE DATE ORIG PPD TXI (ECOUT)PORTION 3NTVE    R*/
        /// <summary>
        /// This is the last originator EC date; it ends at 343.
        /// </summary>
        [FieldOffset(339)] private fixed Byte _ocve3[5];       /*  NTAX PAID DATE ORIG PPD TXIN(ECOUT)PORTION 3NTVE   R*/
        /// <summary>
        /// The NUCVAT dates form 8 fields from 344 to 383 (8 × 5 = 40): the overall pair, then one
        /// pair per portion.
        /// </summary>
        [FieldOffset(344)] private fixed Byte _odnuc[5];       /*  NUCVAT DUE DATE (ECOUT)                NTVE        R*/
        /// <summary>
        /// The paid date of the overall NUCVAT pair, at 349.
        /// </summary>
        [FieldOffset(349)] private fixed Byte _ocnuc[5];       /*  NUCVAT PAID DATE (ECOUT)               NTVE        R*/
        /// <summary>
        /// The portion 1 NUCVAT pair starts at 354.
        /// </summary>
        [FieldOffset(354)] private fixed Byte _odnu1[5];       /*  NUCVAT DUE DATE (ECOUT) PORTION 1      NTVE        R*/
        /// <summary>
        /// Portion 1 NUCVAT paid date, at 359.
        /// </summary>
        [FieldOffset(359)] private fixed Byte _ocnu1[5];       /*  NUCVAT PAID DATE (ECOUT) PORTION 1     NTVE        R*/
        /// <summary>
        /// The portion 2 NUCVAT pair starts at 364.
        /// </summary>
        [FieldOffset(364)] private fixed Byte _odnu2[5];       /*  NUCVAT DUE DATE (ECOUT) PORTION 2      NTVE        R*/
        /// <summary>
        /// Portion 2 NUCVAT paid date, at 369.
        /// </summary>
        [FieldOffset(369)] private fixed Byte _ocnu2[5];       /*  NUCVAT PAID DATE (ECOUT) PORTION 2     NTVE        R*/
        /// <summary>
        /// The portion 3 NUCVAT pair starts at 374.
        /// </summary>
        [FieldOffset(374)] private fixed Byte _odnu3[5];       /*  NUCVAT DUE DATE (ECOUT) PORTION 3      NTVE        R*/
        /// <summary>
        /// This is the last NUCVAT date; it ends at 383.
        /// </summary>
        [FieldOffset(379)] private fixed Byte _ocnu3[5];       /*  NUCVAT PAID DATE (ECOUT) PORTION 3     NTVE        R*/
        /// <summary>
        /// The reclaim dates form 16 fields from 384 to 463 (16 × 5 = 80). Each set of four is
        /// ordered as PPD TXIN due and paid, then transaction due and paid.
        /// </summary>
        [FieldOffset(384)] private fixed Byte _idvrc[5];       /*  INPUT TAX DUE DATE PPD TXIN RECLAIM   NTVE         R*/
        /// <summary>
        /// PPD TXIN reclaim paid date, at 389.
        /// </summary>
        [FieldOffset(389)] private fixed Byte _icvrc[5];       /*  INPUT TAX PAID DATE PPD TXIN RECLAIM   NTVE        R*/
        /// <summary>
        /// Transaction reclaim due date, at 394.
        /// </summary>
        [FieldOffset(394)] private fixed Byte _idtrc[5];       /*  INPUT TAX DUE DATE TRANSACTION RECLAIM NTVE        R*/
        /// <summary>
        /// Transaction reclaim paid date, at 399.
        /// </summary>
        [FieldOffset(399)] private fixed Byte _ictrc[5];       /*  INPUT TAX PAID DATE TRANSACTION RECLAIM NTVE       R*/
        /// <summary>
        /// The portion 1 reclaim set starts at 404.
        /// </summary>
        [FieldOffset(404)] private fixed Byte _idvrc1[5];      /*  I.TAX DUE DATE PPD TXIN RECLAIM PORTION 1 NTVE     R*/
        /// <summary>
        /// Portion 1 PPD TXIN reclaim paid date, at 409.
        /// </summary>
        [FieldOffset(409)] private fixed Byte _icvrc1[5];      /*  I.TAX PAID DATE PPD TXIN RECLAIM PORTION 1 NTVE    R*/
        /// <summary>
        /// Portion 1 transaction reclaim due date, at 414.
        /// </summary>
        [FieldOffset(414)] private fixed Byte _idtrc1[5];      /*  I.TAX DUE DTE TRANS RECLAIM PORTION 1 NTVE         R*/
        /// <summary>
        /// Portion 1 transaction reclaim paid date, at 419.
        /// </summary>
        [FieldOffset(419)] private fixed Byte _ictrc1[5];      /*  I.TAX PD DTE TRANS RECLAIM PORTION 1   NTVE        R*/
        /// <summary>
        /// The portion 2 reclaim set starts at 424.
        /// </summary>
        [FieldOffset(424)] private fixed Byte _idvrc2[5];      /*  I.TAX DUE DATE PPD TXIN RECLAIM PORTION 2 NTVE     R*/
        /// <summary>
        /// Portion 2 PPD TXIN reclaim paid date, at 429.
        /// </summary>
        [FieldOffset(429)] private fixed Byte _icvrc2[5];      /*  I.TAX PAID DATE PPD TXIN RECLAIM PORTION 2 NTVE    R*/
        /// <summary>
        /// Portion 2 transaction reclaim due date, at 434.
        /// </summary>
        [FieldOffset(434)] private fixed Byte _idtrc2[5];      /*  I.TAX DUE DTE TRANS RECLAIM PORTION 2 NTVE         R*/
        /// <summary>
        /// Portion 2 transaction reclaim paid date, at 439.
        /// </summary>
        [FieldOffset(439)] private fixed Byte _ictrc2[5];      /*  I.TAX PD DTE TRANS RECLAIM PORTION 2   NTVE        R*/
        /// <summary>
        /// The portion 3 reclaim set starts at 444.
        /// </summary>
        [FieldOffset(444)] private fixed Byte _idvrc3[5];      /*  I.TAX DUE DATE PPD TXIN RECLAIM PORTION 3 NTVE     R*/
        /// <summary>
        /// Portion 3 PPD TXIN reclaim paid date, at 449.
        /// </summary>
        [FieldOffset(449)] private fixed Byte _icvrc3[5];      /*  I.TAX PAID DATE PPD TXIN RECLAIM PORTION 3 NTVE    R*/
        /// <summary>
        /// Portion 3 transaction reclaim due date, at 454.
        /// </summary>
        [FieldOffset(454)] private fixed Byte _idtrc3[5];      /*  I.TAX DUE DTE TRANS RECLAIM PORTION 3 NTVE         R*/
        /// <summary>
        /// This is the last reclaim date; it ends at 463.
        /// </summary>
        [FieldOffset(459)] private fixed Byte _ictrc3[5];      /*  I.TAX PD DTE TRANS RECLAIM PORTION 3   NTVE        R*/
        /// <summary>
        /// The directive codes are 6 bytes each, unlike the 5-byte dates. The four codes fill 464
        /// to 487 (4 × 6 = 24).
        /// </summary>
        [FieldOffset(464)] private fixed Byte _drct[6];        /*  Directive Code for transaction            NTVE     */
        /// <summary>
        /// Portion 1 directive code, at 470.
        /// </summary>
        [FieldOffset(470)] private fixed Byte _drct1[6];       /*  Directive Code for 1st portion            NTVE     */
        /// <summary>
        /// Portion 2 directive code, at 476.
        /// </summary>
        [FieldOffset(476)] private fixed Byte _drct2[6];       /*  Directive Code for 2nd portion            NTVE     */
        /// <summary>
        /// Portion 3 directive code, at 482; it ends just before the spare area.
        /// </summary>
        [FieldOffset(482)] private fixed Byte _drct3[6];       /*  Directive Code for 3rd portion            NTVE     */
        /// <summary>
        /// This spare area is the only room left inside the 512 bytes for new fields.
        /// </summary>
        [FieldOffset(488)] private fixed Byte _sp3[24];        /*  Spare Part for further expansion          X     */
        /// <summary>
        /// Each Span returned below points into this struct's own storage; nothing is copied.
        /// Writes through it change the record only when the struct is reached through a variable
        /// or reference. If it is reached through a copy, the writes land in the copy. The span
        /// must not be kept longer than the struct it was taken from.
        /// </summary>
        public Span<Byte> Rat { get { return MemoryMarshal.CreateSpan(ref _rat[0], 7); } }
        /// <summary>
        /// Each length passed to CreateSpan must equal the fixed buffer's declared size. A larger
        /// value would reach into the next field.
        /// </summary>
        public Span<Byte> Odt { get { return MemoryMarshal.CreateSpan(ref _odt[0], 5); } }
        public Span<Byte> Oct { get { return MemoryMarshal.CreateSpan(ref _oct[0], 5); } }
        public Span<Byte> Odv { get { return MemoryMarshal.CreateSpan(ref _odv[0], 5); } }
        public Span<Byte> Ocv { get { return MemoryMarshal.CreateSpan(ref _ocv[0], 5); } }
        public Span<Byte> Idt { get { return MemoryMarshal.CreateSpan(ref _idt[0], 5); } }
        public Span<Byte> Ict { get { return MemoryMarshal.CreateSpan(ref _ict[0], 5); } }
        public Span<Byte> Idv { get { return MemoryMarshal.CreateSpan(ref _idv[0], 5); } }
        public Span<Byte> Icv { get { return MemoryMarshal.CreateSpan(ref _icv[0], 5); } }
        /// <summary>
        /// Vrf is set and read as a raw byte, with no check against the listed version values.
        /// </summary>
        public Byte Vrf { get { return _vrf; } set { _vrf = value; } }
        public Span<Byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 3); } }
        /// <summary>
        /// Date2 is returned and assigned by value, so changes to the returned copy do not reach
        /// the record until it is assigned back.
        /// </summary>
        public Date2 Dt1 { get { return _dt1; } set { _dt1 = value; } }
        public Span<Byte> P1odt { get { return MemoryMarshal.CreateSpan(ref _p1odt[0], 5); } }
        public Span<Byte> P1oct { get { return MemoryMarshal.CreateSpan(ref _p1oct[0], 5); } }
        public Span<Byte> P1odv { get { return MemoryMarshal.CreateSpan(ref _p1odv[0], 5); } }
        public Span<Byte> P1ocv { get { return MemoryMarshal.CreateSpan(ref _p1ocv[0], 5); } }
        public Span<Byte> P1idt { get { return MemoryMarshal.CreateSpan(ref _p1idt[0], 5); } }
        public Span<Byte> P1ict { get { return MemoryMarshal.CreateSpan(ref _p1ict[0], 5); } }
        public Span<Byte> P1idv { get { return MemoryMarshal.CreateSpan(ref _p1idv[0], 5); } }
        public Span<Byte> P1icv { get { return MemoryMarshal.CreateSpan(ref _p1icv[0], 5); } }
        /// <summary>
        /// Dt2 follows the same by-value rule as Dt1.
        /// </summary>
        public Date2 Dt2 { get { return _dt2; } set { _dt2 = value; } }
        public Span<Byte> P2odt { get { return MemoryMarshal.CreateSpan(ref _p2odt[0], 5); } }
        public Span<Byte> P2oct { get { return MemoryMarshal.CreateSpan(ref _p2oct[0], 5); } }
        public Span<Byte> P2odv { get { return MemoryMarshal.CreateSpan(ref _p2odv[0], 5); } }
        public Span<Byte> P2ocv { get { return MemoryMarshal.CreateSpan(ref _p2ocv[0], 5); } }
        public Span<Byte> P2idt { get { return MemoryMarshal.CreateSpan(ref _p2idt[0], 5); } }
        public Span<Byte> P2ict { get { return MemoryMarshal.CreateSpan(ref _p2ict[0], 5); } }
        public Span<Byte> P2idv { get { return MemoryMarshal.CreateSpan(ref _p2idv[0], 5); } }
        public Span<Byte> P2icv { get { return MemoryMarshal.CreateSpan(ref _p2icv[0], 5); } }
        /// <summary>
        /// Dt3 follows the same by-value rule as Dt1.
        /// </summary>
        public Date2 Dt3 { get { return _dt3; } set { _dt3 = value; } }
        public Span<Byte> P3odt { get { return MemoryMarshal.CreateSpan(ref _p3odt[0], 5); } }
        public Span<Byte> P3oct { get { return MemoryMarshal.CreateSpan(ref _p3oct[0], 5); } }
        public Span<Byte> P3odv { get { return MemoryMarshal.CreateSpan(ref _p3odv[0], 5); } }
        public Span<Byte> P3ocv { get { return MemoryMarshal.CreateSpan(ref _p3ocv[0], 5); } }
        public Span<Byte> P3idt { get { return MemoryMarshal.CreateSpan(ref _p3idt[0], 5); } }
        public Span<Byte> P3ict { get { return MemoryMarshal.CreateSpan(ref _p3ict[0], 5); } }
        public Span<Byte> P3idv { get { return MemoryMarshal.CreateSpan(ref _p3idv[0], 5); } }
        public Span<Byte> P3icv { get { return MemoryMarshal.CreateSpan(ref _p3icv[0], 5); } }
        /// <summary>
        /// Sp2 exposes all three bytes of the spare area between portion 3 and the EC dates.
        /// </summary>
        public Span<Byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 3); } }
        public Span<Byte> Idtec { get { return MemoryMarshal.CreateSpan(ref _idtec[0], 5); } }
        public Span<Byte> Ictec { get { return MemoryMarshal.CreateSpan(ref _ictec[0], 5); } }
        public Span<Byte> Odtec { get { return MemoryMarshal.CreateSpan(ref _odtec[0], 5); } }
        public Span<Byte> Octec { get { return MemoryMarshal.CreateSpan(ref _octec[0], 5); } }
        public Span<Byte> Idte1 { get { return MemoryMarshal.CreateSpan(ref _idte1[0], 5); } }
        public Span<Byte> Icte1 { get { return MemoryMarshal.CreateSpan(ref _icte1[0], 5); } }
        public Span<Byte> Odte1 { get { return MemoryMarshal.CreateSpan(ref _odte1[0], 5); } }
        public Span<Byte> Octe1 { get { return MemoryMarshal.CreateSpan(ref _octe1[0], 5); } }
        public Span<Byte> Idte2 { get { return MemoryMarshal.CreateSpan(ref _idte2[0], 5); } }
        public Span<Byte> Icte2 { get { return MemoryMarshal.CreateSpan(ref _icte2[0], 5); } }
        public Span<Byte> Odte2 { get { return MemoryMarshal.CreateSpan(ref _odte2[0], 5); } }
        public Span<Byte> Octe2 { get { return MemoryMarshal.CreateSpan(ref _octe2[0], 5); } }
        public Span<Byte> Idte3 { get { return MemoryMarshal.CreateSpan(ref _idte3[0], 5); } }
        public Span<Byte> Icte3 { get { return MemoryMarshal.CreateSpan(ref _icte3[0], 5); } }
        public Span<Byte> Odte3 { get { return MemoryMarshal.CreateSpan(ref _odte3[0], 5); } }
        public Span<Byte> Octe3 { get { return MemoryMarshal.CreateSpan(ref _octe3[0], 5); } }
        public Span<Byte> Idvec { get { return MemoryMarshal.CreateSpan(ref _idvec[0], 5); } }
        public Span<Byte> Icvec { get { return MemoryMarshal.CreateSpan(ref _icvec[0], 5); } }
        public Span<Byte> Odvec { get { return MemoryMarshal.CreateSpan(ref _odvec[0], 5); } }
        public Span<Byte> Ocvec { get { return MemoryMarshal.CreateSpan(ref _ocvec[0], 5); } }
        public Span<Byte> Idve1 { get { return MemoryMarshal.CreateSpan(ref _idve1[0], 5); } }
        public Span<Byte> Icve1 { get { return MemoryMarshal.CreateSpan(ref _icve1[0], 5); } }
        public Span<Byte> Odve1 { get { return MemoryMarshal.CreateSpan(ref _odve1[0], 5); } }
        public Span<Byte> Ocve1 { get { return MemoryMarshal.CreateSpan(ref _ocve1[0], 5); } }
        public Span<Byte> Idve2 { get { return MemoryMarshal.CreateSpan(ref _idve2[0], 5); } }
        public Span<Byte> Icve2 { get { return MemoryMarshal.CreateSpan(ref _icve2[0], 5); } }
        public Span<Byte> Odve2 { get { return MemoryMarshal.CreateSpan(ref _odve2[0], 5); } }
        public Span<Byte> Ocve2 { get { return MemoryMarshal.CreateSpan(ref _ocve2[0], 5); } }
        public Span<Byte> Idve3 { get { return MemoryMarshal.CreateSpan(ref _idve3[0], 5); } }
        public Span<Byte> Icve3 { get { return MemoryMarshal.CreateSpan(ref _icve3[0], 5); } }
        public Span<Byte> Odve3 { get { return MemoryMarshal.CreateSpan(ref _odve3[0], 5); } }
        public Span<Byte> Ocve3 { get { return MemoryMarshal.CreateSpan(ref _ocve3[0], 5); } }
        public Span<Byte> Odnuc { get { return MemoryMarshal.CreateSpan(ref _odnuc[0], 5); } }
        public Span<Byte> Ocnuc { get { return MemoryMarshal.CreateSpan(ref _ocnuc[0], 5); } }
        public Span<Byte> Odnu1 { get { return MemoryMarshal.CreateSpan(ref _odnu1[0], 5); } }
        public Span<Byte> Ocnu1 { get { return MemoryMarshal.CreateSpan(ref _ocnu1[0], 5); } }
        public Span<Byte> Odnu2 { get { return MemoryMarshal.CreateSpan(ref _odnu2[0], 5); } }
        public Span<Byte> Ocnu2 { get { return MemoryMarshal.CreateSpan(ref _ocnu2[0], 5); } }
        public Span<Byte> Odnu3 { get { return MemoryMarshal.CreateSpan(ref _odnu3[0], 5); } }
        public Span<Byte> Ocnu3 { get { return MemoryMarshal.CreateSpan(ref _ocnu3[0], 5); } }
        public Span<Byte> Idvrc { get { return MemoryMarshal.CreateSpan(ref _idvrc[0], 5); } }
        public Span<Byte> Icvrc { get { return MemoryMarshal.CreateSpan(ref _icvrc[0], 5); } }
        public Span<Byte> Idtrc { get { return MemoryMarshal.CreateSpan(ref _idtrc[0], 5); } }
        public Span<Byte> Ictrc { get { return MemoryMarshal.CreateSpan(ref _ictrc[0], 5); } }
        public Span<Byte> Idvrc1 { get { return MemoryMarshal.CreateSpan(ref _idvrc1[0], 5); } }
        public Span<Byte> Icvrc1 { get { return MemoryMarshal.CreateSpan(ref _icvrc1[0], 5); } }
        public Span<Byte> Idtrc1 { get { return MemoryMarshal.CreateSpan(ref _idtrc1[0], 5); } }
        public Span<Byte> Ictrc1 { get { return MemoryMarshal.CreateSpan(ref _ictrc1[0], 5); } }
        public Span<Byte> Idvrc2 { get { return MemoryMarshal.CreateSpan(ref _idvrc2[0], 5); } }
        public Span<Byte> Icvrc2 { get { return MemoryMarshal.CreateSpan(ref _icvrc2[0], 5); } }
        public Span<Byte> Idtrc2 { get { return MemoryMarshal.CreateSpan(ref _idtrc2[0], 5); } }
        public Span<Byte> Ictrc2 { get { return MemoryMarshal.CreateSpan(ref _ictrc2[0], 5); } }
        public Span<Byte> Idvrc3 { get { return MemoryMarshal.CreateSpan(ref _idvrc3[0], 5); } }
        public Span<Byte> Icvrc3 { get { return MemoryMarshal.CreateSpan(ref _icvrc3[0], 5); } }
        public Span<Byte> Idtrc3 { get { return MemoryMarshal.CreateSpan(ref _idtrc3[0], 5); } }
        public Span<Byte> Ictrc3 { get { return MemoryMarshal.CreateSpan(ref _ictrc3[0], 5); } }
        /// <summary>
        /// The directive code spans are 6 bytes long, matching their fixed buffers.
        /// </summary>
        public Span<Byte> Drct { get { return MemoryMarshal.CreateSpan(ref _drct[0], 6); } }
        public Span<Byte> Drct1 { get { return MemoryMarshal.CreateSpan(ref _drct1[0], 6); } }
        public Span<Byte> Drct2 { get { return MemoryMarshal.CreateSpan(ref _drct2[0], 6); } }
        public Span<Byte> Drct3 { get { return MemoryMarshal.CreateSpan(ref _drct3[0], 6); } }
        /// <summary>
        /// Sp3 covers the full 24 spare bytes up to the end of the 512-byte record.
        /// </summary>
        public Span<Byte> Sp3 { get { return MemoryMarshal.CreateSpan(ref _sp3[0], 24); } }
    }
}
