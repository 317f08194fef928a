/*
 * Maps a fixed-length 256-byte record onto named fields by byte offset: text, numeric, date, flag
 * and raw byte-block fields. The class attributes carry the record's symbolic name, size and path.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using lorlemex.kernel.datatypes;
using Date2 = Lorlemex.Kernel.Datatypes.Date2;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [FileSymbolicName("TXAH_RAF0")]
    [RecordSize(256)]
    [UnixFilePath("data/TXAH_RAF0", true)]
    public class TXAH_RAF0 : RandomAccessRecordLayout<TXAH_RAF0>
    {
        [Offset(0)] public Text Pno;
        [Offset(8)] public uint Uid;
        [Offset(12)] public uint Rcount;
        [Offset(16)] public byte Ledg;
        [Offset(17)] public uint Cust;
        [Offset(21)] public Text Cont;
        [Offset(23)] public Text Hire;
        [Offset(27)] public byte Type;
        [Offset(28)] public Text Ref;
        /// <summary>
        /// Dat takes the 2 bytes before Net at 45. Ifdat and Itdat are also 2 bytes apart, at 174
        /// and 176.
        /// </summary>
        [Offset(43)] public Date2 Dat;
        /// <summary>
        /// Net, Vat and Qty are back-to-back 24-byte blocks: 45 + 24 = 69, 69 + 24 = 93, and 93 +
        /// 24 = 117, where Dep starts.
        /// </summary>
        [Offset(45), Length(24)] public byte[] Net;
        [Offset(69), Length(24)] public byte[] Vat;
        [Offset(93), Length(24)] public byte[] Qty;
        [Offset(117)] public byte Dep;
        [Offset(118)] public byte Ccc;
        [Offset(119)] public byte Hloc;
        [Offset(120)] public byte Osc;
        [Offset(121)] public byte Ohosc;
        [Offset(122)] public Text Oper;
        /// <summary>
        /// Days and Dpw are also adjacent 24-byte blocks: 126 + 24 = 150, and 150 + 24 = 174, where
        /// Ifdat begins.
        /// </summary>
        [Offset(126), Length(24)] public byte[] Days;
        [Offset(150), Length(24)] public byte[] Dpw;
        [Offset(174)] public Date2 Ifdat;
        [Offset(176)] public Date2 Itdat;
        [Offset(178)] public Text Stkref;
        /// <summary>
        /// Fb1_0 and Fb1_1 are bits 0 and 1 of byte 193. Pdc then runs 194 + 12 = 206, up to Sp1,
        /// which leaves 256 − 206 = 50 bytes to the record's end.
        /// </summary>
        [Offset(193), BitOffset(0)] public bool Fb1_0;
        [Offset(193), BitOffset(1)] public bool Fb1_1;
        [Offset(194), Length(12)] public byte[] Pdc;
        [Offset(206)] public Text Sp1;
    }
}
