/*
 * Lays out a fixed-length 256-byte record. It has a header of text and numeric fields at offsets 0
 * to 26, then ten R/H pairs, then a trailing text field.
 */
using Lorlemex.Kernel.Datatypes;
using lorlemex.kernel.datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [FileSymbolicName("TXAH_RSC0")]
    [RecordSize(256)]
    [UnixFilePath("data/TXAH_RSC0", true)]
    public class TXAH_RSC0 : RandomAccessRecordLayout<TXAH_RSC0>
    {
        [Offset(0)] public Text Pno;
        [Offset(8)] public byte Ind;
        [Offset(9)] public Text Sno;
        [Offset(16)] public Text Ano;
        /// <summary>
        /// Pdg is a 2-byte ushort at 23. Sp1 then spans 25 and 26, before the first pair.
        /// </summary>
        [Offset(23)] public ushort Pdg;
        [Offset(25)] public Text Sp1;
        /// <summary>
        /// Each pair takes 6 bytes: R01 is 5 bytes at 27, H01 is at 32, and R02 is at 33. Pair n
        /// therefore starts at 27 + 6 × (n − 1). For example, R05 is at 27 + 24 = 51 and R10 is at
        /// 81.
        /// </summary>
        [Offset(27), Length(5)] public byte[] R01;
        /// <summary>
        /// H01 has no Length attribute. The layout gives it only the single byte before R02 at 33.
        /// </summary>
        [Offset(32)] public byte[] H01;
        [Offset(33), Length(5)] public byte[] R02;
        [Offset(38)] public byte[] H02;
        [Offset(39), Length(5)] public byte[] R03;
        [Offset(44)] public byte[] H03;
        [Offset(45), Length(5)] public byte[] R04;
        [Offset(50)] public byte[] H04;
        [Offset(51), Length(5)] public byte[] R05;
        [Offset(56)] public byte[] H05;
        [Offset(57), Length(5)] public byte[] R06;
        [Offset(62)] public byte[] H06;
        [Offset(63), Length(5)] public byte[] R07;
        [Offset(68)] public byte[] H07;
        [Offset(69), Length(5)] public byte[] R08;
        [Offset(74)] public byte[] H08;
        [Offset(75), Length(5)] public byte[] R09;
        [Offset(80)] public byte[] H09;
        [Offset(81), Length(5)] public byte[] R10;
        /// <summary>
        /// H10 at 86 is the last slot of the tenth pair, at 81 + 5.
        /// </summary>
        [Offset(86)] public byte[] H10;
        /// <summary>
        /// Sp2 follows the last pair, at 86 + 1 = 87.
        /// </summary>
        [Offset(87)] public Text Sp2;
    }
}
