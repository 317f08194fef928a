/*
 * Defines a fixed 512-byte record whose fields sit at hand-set byte offsets, so the struct's
 * memory is the record's byte image. Raw byte fields are exposed as Span<byte> views onto the
 * struct's own storage. Single-byte, Date2 and integer fields use plain get/set properties.
 * Writing through a span changes the instance the span was taken from, so a span read from a copy
 * changes only that copy. No conversion, validation or encoding happens here, and the meaning of
 * each byte is left to the code that reads the record.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 512 fixes the total length, and the last field, _cus, ends at offset 511, so the
    /// declared fields fill the record exactly.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_CDA0
    {
        /// <summary>
        /// Lno and Cno are raw byte runs with no numeric reading here, so byte order and encoding
        /// are up to the caller.
        /// </summary>
        [FieldOffset(0)] private fixed byte _lno[2];
        [FieldOffset(2)] private fixed byte _cno[4];
        [FieldOffset(6)] private byte _grp;
        [FieldOffset(7)] private byte _ord;
        /// <summary>
        /// The next field starts at offset 11, which leaves offsets 8 through 10 for the Date2
        /// value.
        /// </summary>
        [FieldOffset(8)] private Date2 _ldt;

        /// <summary>
        /// Twelve 6-byte slots are packed back to back, and slot N starts at 11 + 6·(N−1). So
        /// _sty12 starts at 77 and the group ends at 82, right before _sly1.
        /// </summary>
        [FieldOffset(11)] private fixed byte _sty1[6];
        [FieldOffset(17)] private fixed byte _sty2[6];
        [FieldOffset(23)] private fixed byte _sty3[6];
        [FieldOffset(29)] private fixed byte _sty4[6];
        [FieldOffset(35)] private fixed byte _sty5[6];
        [FieldOffset(41)] private fixed byte _sty6[6];
        [FieldOffset(47)] private fixed byte _sty7[6];
        [FieldOffset(53)] private fixed byte _sty8[6];
        [FieldOffset(59)] private fixed byte _sty9[6];
        [FieldOffset(65)] private fixed byte _sty10[6];
        [FieldOffset(71)] private fixed byte _sty11[6];
        [FieldOffset(77)] private fixed byte _sty12[6];

        /// <summary>
        /// The same twelve-slot pattern is shifted by 72 bytes: slot N starts at 83 + 6·(N−1), and
        /// the group ends at 154.
        /// </summary>
        [FieldOffset(83)] private fixed byte _sly1[6];
        [FieldOffset(89)] private fixed byte _sly2[6];
        [FieldOffset(95)] private fixed byte _sly3[6];
        [FieldOffset(101)] private fixed byte _sly4[6];
        [FieldOffset(107)] private fixed byte _sly5[6];
        [FieldOffset(113)] private fixed byte _sly6[6];
        [FieldOffset(119)] private fixed byte _sly7[6];
        [FieldOffset(125)] private fixed byte _sly8[6];
        [FieldOffset(131)] private fixed byte _sly9[6];
        [FieldOffset(137)] private fixed byte _sly10[6];
        [FieldOffset(143)] private fixed byte _sly11[6];
        [FieldOffset(149)] private fixed byte _sly12[6];

        /// <summary>
        /// The third twelve-slot group covers offsets 155 to 226; _cty12 sits at 155 + 66 = 221.
        /// </summary>
        [FieldOffset(155)] private fixed byte _cty1[6];
        [FieldOffset(161)] private fixed byte _cty2[6];
        [FieldOffset(167)] private fixed byte _cty3[6];
        [FieldOffset(173)] private fixed byte _cty4[6];
        [FieldOffset(179)] private fixed byte _cty5[6];
        [FieldOffset(185)] private fixed byte _cty6[6];
        [FieldOffset(191)] private fixed byte _cty7[6];
        [FieldOffset(197)] private fixed byte _cty8[6];
        [FieldOffset(203)] private fixed byte _cty9[6];
        [FieldOffset(209)] private fixed byte _cty10[6];
        [FieldOffset(215)] private fixed byte _cty11[6];
        [FieldOffset(221)] private fixed byte _cty12[6];

        /// <summary>
        /// The last twelve-slot group covers 227 to 298. Moving or resizing any slot means shifting
        /// every later offset, including _sp1 and the trailing integers.
        /// </summary>
        [FieldOffset(227)] private fixed byte _cly1[6];
        [FieldOffset(233)] private fixed byte _cly2[6];
        [FieldOffset(239)] private fixed byte _cly3[6];
        [FieldOffset(245)] private fixed byte _cly4[6];
        [FieldOffset(251)] private fixed byte _cly5[6];
        [FieldOffset(257)] private fixed byte _cly6[6];
        [FieldOffset(263)] private fixed byte _cly7[6];
        [FieldOffset(269)] private fixed byte _cly8[6];
        [FieldOffset(275)] private fixed byte _cly9[6];
        [FieldOffset(281)] private fixed byte _cly10[6];
        [FieldOffset(287)] private fixed byte _cly11[6];
        [FieldOffset(293)] private fixed byte _cly12[6];

        /// <summary>
        /// This 206-byte run fills 299 to 504, which places the trailing integers at offset 505.
        /// </summary>
        [FieldOffset(299)] private fixed byte _sp1[206];

        /// <summary>
        /// This uint sits at an odd offset, which explicit layout allows. It is read and written in
        /// the machine's native byte order.
        /// </summary>
        [FieldOffset(505)] private uint _cusno;
        [FieldOffset(509)] private byte _sln;
        /// <summary>
        /// _cus occupies 510 and 511, the final two bytes of the record.
        /// </summary>
        [FieldOffset(510)] private ushort _cus;

        /// <summary>
        /// Each span is built from a ref to element 0 with the buffer's own length. So it covers
        /// exactly that field and points at the instance's memory rather than a copy.
        /// </summary>
        public Span<byte> Lno => MemoryMarshal.CreateSpan(ref _lno[0], 2);
        public Span<byte> Cno => MemoryMarshal.CreateSpan(ref _cno[0], 4);
        public byte Grp { get => _grp; set => _grp = value; }
        public byte Ord { get => _ord; set => _ord = value; }
        /// <summary>
        /// Ldt passes the Date2 by value, so to change part of the date, read it, modify it and
        /// assign it back.
        /// </summary>
        public Date2 Ldt { get => _ldt; set => _ldt = value; }

        /// <summary>
        /// Indexing past 5 on any of these 6-byte spans throws instead of reaching the neighbouring
        /// slot.
        /// </summary>
        public Span<byte> Sty1 => MemoryMarshal.CreateSpan(ref _sty1[0], 6);
        public Span<byte> Sty2 => MemoryMarshal.CreateSpan(ref _sty2[0], 6);
        public Span<byte> Sty3 => MemoryMarshal.CreateSpan(ref _sty3[0], 6);
        public Span<byte> Sty4 => MemoryMarshal.CreateSpan(ref _sty4[0], 6);
        public Span<byte> Sty5 => MemoryMarshal.CreateSpan(ref _sty5[0], 6);
        public Span<byte> Sty6 => MemoryMarshal.CreateSpan(ref _sty6[0], 6);
        public Span<byte> Sty7 => MemoryMarshal.CreateSpan(ref _sty7[0], 6);
        public Span<byte> Sty8 => MemoryMarshal.CreateSpan(ref _sty8[0], 6);
        public Span<byte> Sty9 => MemoryMarshal.CreateSpan(ref _sty9[0], 6);
        public Span<byte> Sty10 => MemoryMarshal.CreateSpan(ref _sty10[0], 6);
        public Span<byte> Sty11 => MemoryMarshal.CreateSpan(ref _sty11[0], 6);
        public Span<byte> Sty12 => MemoryMarshal.CreateSpan(ref _sty12[0], 6);

        public Span<byte> Sly1 => MemoryMarshal.CreateSpan(ref _sly1[0], 6);
        public Span<byte> Sly2 => MemoryMarshal.CreateSpan(ref _sly2[0], 6);
        public Span<byte> Sly3 => MemoryMarshal.CreateSpan(ref _sly3[0], 6);
        public Span<byte> Sly4 => MemoryMarshal.CreateSpan(ref _sly4[0], 6);
        public Span<byte> Sly5 => MemoryMarshal.CreateSpan(ref _sly5[0], 6);
        public Span<byte> Sly6 => MemoryMarshal.CreateSpan(ref _sly6[0], 6);
        public Span<byte> Sly7 => MemoryMarshal.CreateSpan(ref _sly7[0], 6);
        public Span<byte> Sly8 => MemoryMarshal.CreateSpan(ref _sly8[0], 6);
        public Span<byte> Sly9 => MemoryMarshal.CreateSpan(ref _sly9[0], 6);
        public Span<byte> Sly10 => MemoryMarshal.CreateSpan(ref _sly10[0], 6);
        public Span<byte> Sly11 => MemoryMarshal.CreateSpan(ref _sly11[0], 6);
        public Span<byte> Sly12 => MemoryMarshal.CreateSpan(ref _sly12[0], 6);

        public Span<byte> Cty1 => MemoryMarshal.CreateSpan(ref _cty1[0], 6);
        public Span<byte> Cty2 => MemoryMarshal.CreateSpan(ref _cty2[0], 6);
        public Span<byte> Cty3 => MemoryMarshal.CreateSpan(ref _cty3[0], 6);
        public Span<byte> Cty4 => MemoryMarshal.CreateSpan(ref _cty4[0], 6);
        public Span<byte> Cty5 => MemoryMarshal.CreateSpan(ref _cty5[0], 6);
        public Span<byte> Cty6 => MemoryMarshal.CreateSpan(ref _cty6[0], 6);
        public Span<byte> Cty7 => MemoryMarshal.CreateSpan(ref _cty7[0], 6);
        public Span<byte> Cty8 => MemoryMarshal.CreateSpan(ref _cty8[0], 6);
        public Span<byte> Cty9 => MemoryMarshal.CreateSpan(ref _cty9[0], 6);
        public Span<byte> Cty10 => MemoryMarshal.CreateSpan(ref _cty10[0], 6);
        public Span<byte> Cty11 => MemoryMarshal.CreateSpan(ref _cty11[0], 6);
        public Span<byte> Cty12 => MemoryMarshal.CreateSpan(ref _cty12[0], 6);

        public Span<byte> Cly1 => MemoryMarshal.CreateSpan(ref _cly1[0], 6);
        public Span<byte> Cly2 => MemoryMarshal.CreateSpan(ref _cly2[0], 6);
        public Span<byte> Cly3 => MemoryMarshal.CreateSpan(ref _cly3[0], 6);
        public Span<byte> Cly4 => MemoryMarshal.CreateSpan(ref _cly4[0], 6);
        public Span<byte> Cly5 => MemoryMarshal.CreateSpan(ref _cly5[0], 6);
        public Span<byte> Cly6 => MemoryMarshal.CreateSpan(ref _cly6[0], 6);
        public Span<byte> Cly7 => MemoryMarshal.CreateSpan(ref _cly7[0], 6);
        public Span<byte> Cly8 => MemoryMarshal.CreateSpan(ref _cly8[0], 6);
        public Span<byte> Cly9 => MemoryMarshal.CreateSpan(ref _cly9[0], 6);
        public Span<byte> Cly10 => MemoryMarshal.CreateSpan(ref _cly10[0], 6);
        public Span<byte> Cly11 => MemoryMarshal.CreateSpan(ref _cly11[0], 6);
        public Span<byte> Cly12 => MemoryMarshal.CreateSpan(ref _cly12[0], 6);
        /// <summary>
        /// Sp1 exposes the whole 206-byte run, so bytes written here stay in the record image like
        /// any other field.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 206);
        /// <summary>
        /// The setter writes the four bytes at 505 directly, and every uint value fits.
        /// </summary>
        public uint Cusno { get => _cusno; set => _cusno = value; }
        public byte Sln { get => _sln; set => _sln = value; }
        public ushort Cus { get => _cus; set => _cus = value; }
    }
}
