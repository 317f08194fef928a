/*
 * Describes a fixed-length 50-byte record as a list of fields, each pinned to a byte offset; the
 * flag fields are also pinned to a bit within byte 20. The class attributes give the record's
 * symbolic name, its size and its data path.
 */
using Lorlemex.Kernel.Datatypes;
using lorlemex.kernel.datatypes;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [FileSymbolicName("TXAH_PTR7")]
    [RecordSize(50)]
    [UnixFilePath("data/TXAH_PTR7", true)]
    public class TXAH_PTR7 : RandomAccessRecordLayout<TXAH_PTR7>
    {
        /// <summary>
        /// Ano starts at 0 and Pno starts at 7, which leaves 7 bytes for Ano.
        /// </summary>
        [Offset(0)] public Text Ano;
        [Offset(7)] public Text Pno;
        [Offset(15)] public byte Ttp;
        [Offset(16)] public Text Description;
        /// <summary>
        /// Six flags share byte 20, at bits 0, 1, 2, 5, 6 and 7. Bits 3 and 4 have no field, so
        /// Fb1_3 maps to bit 5, not bit 3.
        /// </summary>
        [Offset(20), BitOffset(0)] public bool Fb1_0;
        [Offset(20), BitOffset(1)] public bool Fb1_1;
        [Offset(20), BitOffset(2)] public bool Fb1_2;
        [Offset(20), BitOffset(5)] public bool Fb1_3;
        [Offset(20), BitOffset(6)] public bool Fb1_4;
        [Offset(20), BitOffset(7)] public bool Fb1_5;
        [Offset(21)] public Text Sp1;
        [Offset(23)] public ushort Item;
        [Offset(25)] public Text Sp2;
        [Offset(31)] public uint Uid;
        [Offset(35)] public byte Ledg;
        [Offset(36)] public uint Cust;
        [Offset(40)] public Text Cont;
        [Offset(42)] public Text Hire;
        /// <summary>
        /// Ptr4 is a 4-byte uint at offset 46, so it ends at 46 + 4 = 50, which is the RecordSize.
        /// </summary>
        [Offset(46)] public uint Ptr4;
    }
}
