/*
 * Lays out a record made of a short header, ten groups with the same field set, and a tail of ten
 * text fields spaced 2 bytes apart. Each field is pinned by byte offset, and Flg_0 also by bit.
 * The groups repeat at a 138-byte stride. A field in group n therefore sits at its group-1 offset
 * plus 138 × (n − 1).
 */
using Lorlemex.Kernel.Datatypes;
using lorlemex.kernel.datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [FileSymbolicName("TXAH_RST0")]
    [RecordSize(285)]
    [UnixFilePath("data/TXAH_RST0", true)]
    public class TXAH_RST0 : RandomAccessRecordLayout<TXAH_RST0>
    {
        /// <summary>
        /// Des spans 0 to 6. Pcm, Nod and Typ are then single bytes at 7, 8 and 9.
        /// </summary>
        [Offset(0)] public Text Des;
        [Offset(7)] public byte Pcm;
        [Offset(8)] public byte Nod;
        [Offset(9)] public byte Typ;
        /// <summary>
        /// Flg_0 is bit 0 of byte 10 and is the only field mapped in that byte. Sp1 then spans 11
        /// to 15.
        /// </summary>
        [Offset(10), BitOffset(0)] public bool Flg_0;
        [Offset(11)] public Text Sp1;
        /// <summary>
        /// Group 1 starts here. Rds takes 6 bytes (16 to 21). Upt, Lee and Pbr are 42-byte blocks
        /// at 22, 64 and 106, and 106 + 42 = 148. Aos, Sds, Woi and Opp are single bytes at 148 to
        /// 151.
        /// </summary>
        [Offset(16)] public Text Rds;
        [Offset(22), Length(42)] public byte[] Upt;
        [Offset(64), Length(42)] public byte[] Lee;
        [Offset(106), Length(42)] public byte[] Pbr;
        [Offset(148)] public byte Aos;
        [Offset(149)] public byte Sds;
        [Offset(150)] public byte Woi;
        [Offset(151)] public byte Opp;
        /// <summary>
        /// Sp2 is a 2-byte gap between groups. With it, a group spans 6 + 3 × 42 + 4 + 2 = 138
        /// bytes, which puts Rds2 at 16 + 138 = 154.
        /// </summary>
        [Offset(152)] public Text Sp2;
        /// <summary>
        /// Group 2 matches group 1 field for field, 138 bytes later: Upt2 at 22 + 138 = 160 and
        /// Aos2 at 148 + 138 = 286.
        /// </summary>
        [Offset(154)] public Text Rds2;
        [Offset(160), Length(42)] public byte[] Upt2;
        [Offset(202), Length(42)] public byte[] Lee2;
        [Offset(244), Length(42)] public byte[] Pbr2;
        [Offset(286)] public byte Aos2;
        [Offset(287)] public byte Sds2;
        [Offset(288)] public byte Woi2;
        [Offset(289)] public byte Opp2;
        [Offset(290)] public Text Sp3;
        [Offset(292)] public Text Rds3;
        [Offset(298), Length(42)] public byte[] Upt3;
        [Offset(340), Length(42)] public byte[] Lee3;
        [Offset(382), Length(42)] public byte[] Pbr3;
        [Offset(424)] public byte Aos3;
        [Offset(425)] public byte Sds3;
        [Offset(426)] public byte Woi3;
        [Offset(427)] public byte Opp3;
        [Offset(428)] public Text Sp4;
        [Offset(430)] public Text Rds4;
        [Offset(436), Length(42)] public byte[] Upt4;
        [Offset(478), Length(42)] public byte[] Lee4;
        [Offset(520), Length(42)] public byte[] Pbr4;
        [Offset(562)] public byte Aos4;
        [Offset(563)] public byte Sds4;
        [Offset(564)] public byte Woi4;
        [Offset(565)] public byte Opp4;
        [Offset(566)] public Text Sp5;
        [Offset(568)] public Text Rds5;
        [Offset(574), Length(42)] public byte[] Upt5;
        [Offset(616), Length(42)] public byte[] Lee5;
        [Offset(658), Length(42)] public byte[] Pbr5;
        [Offset(700)] public byte Aos5;
        [Offset(701)] public byte Sds5;
        [Offset(702)] public byte Woi5;
        [Offset(703)] public byte Opp5;
        [Offset(704)] public Text Sp6;
        [Offset(706)] public Text Rds6;
        [Offset(712), Length(42)] public byte[] Upt6;
        [Offset(754), Length(42)] public byte[] Lee6;
        [Offset(796), Length(42)] public byte[] Pbr6;
        [Offset(838)] public byte Aos6;
        [Offset(839)] public byte Sds6;
        [Offset(840)] public byte Woi6;
        [Offset(841)] public byte Opp6;
        [Offset(842)] public Text Sp7;
        [Offset(844)] public Text Rds7;
        [Offset(850), Length(42)] public byte[] Upt7;
        [Offset(892), Length(42)] public byte[] Lee7;
        [Offset(934), Length(42)] public byte[] Pbr7;
        [Offset(976)] public byte Aos7;
        [Offset(977)] public byte Sds7;
        [Offset(978)] public byte Woi7;
        [Offset(979)] public byte Opp7;
        [Offset(980)] public Text Sp8;
        /// <summary>
        /// Group 8 sits 7 strides past group 1: Rds8 at 16 + 7 × 138 = 982.
        /// </summary>
        [Offset(982)] public Text Rds8;
        [Offset(988), Length(42)] public byte[] Upt8;
        [Offset(1030), Length(42)] public byte[] Lee8;
        [Offset(1072), Length(42)] public byte[] Pbr8;
        [Offset(1114)] public byte Aos8;
        [Offset(1115)] public byte Sds8;
        [Offset(1116)] public byte Woi8;
        [Offset(1117)] public byte Opp8;
        [Offset(1118)] public Text Sp9;
        [Offset(1120)] public Text Rds9;
        [Offset(1126), Length(42)] public byte[] Upt9;
        [Offset(1168), Length(42)] public byte[] Lee9;
        [Offset(1210), Length(42)] public byte[] Pbr9;
        [Offset(1252)] public byte Aos9;
        [Offset(1253)] public byte Sds9;
        [Offset(1254)] public byte Woi9;
        [Offset(1255)] public byte Opp9;
        [Offset(1256)] public Text Sp10;
        /// <summary>
        /// Group 10 sits 9 strides past group 1: Rds10 at 16 + 1242 = 1258 and Opp10 at 151 + 1242
        /// = 1393.
        /// </summary>
        [Offset(1258)] public Text Rds10;
        [Offset(1264), Length(42)] public byte[] Upt10;
        [Offset(1306), Length(42)] public byte[] Lee10;
        [Offset(1348), Length(42)] public byte[] Pbr10;
        [Offset(1390)] public byte Aos10;
        [Offset(1391)] public byte Sds10;
        [Offset(1392)] public byte Woi10;
        [Offset(1393)] public byte Opp10;
        /// <summary>
        /// Sp11 at 1394 closes group 10, like the earlier 2-byte gaps. The Qmuc fields start at
        /// 1396.
        /// </summary>
        [Offset(1394)] public Text Sp11;
        /// <summary>
        /// The Qmuc fields are 2 bytes apart and numbered 1 to 9, then 0. So Qmuc0 is at 1414 and
        /// Sp12 follows at 1416.
        /// </summary>
        [Offset(1396)] public Text Qmuc1;
        [Offset(1398)] public Text Qmuc2;
        [Offset(1400)] public Text Qmuc3;
        [Offset(1402)] public Text Qmuc4;
        [Offset(1404)] public Text Qmuc5;
        [Offset(1406)] public Text Qmuc6;
        [Offset(1408)] public Text Qmuc7;
        [Offset(1410)] public Text Qmuc8;
        [Offset(1412)] public Text Qmuc9;
        [Offset(1414)] public Text Qmuc0;
        [Offset(1416)] public Text Sp12;
    }
}
