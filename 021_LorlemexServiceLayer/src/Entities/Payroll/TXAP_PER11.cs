/*
 * Maps a 512-byte record onto a struct so that raw bytes can be read and written by position, each
 * field sitting at an explicit offset. The two ushort fields, the flag byte and the four Date2
 * fields have get/set properties that copy values in and out. Every fixed byte-array field is
 * instead exposed as a Span<byte> over the struct's own storage, so writing through a span changes
 * the record in place. The range from 300 to 457 repeats the field sizes of the range from 100 to
 * 257, each field 200 bytes further on. Two spare areas fill the record out to exactly 512 bytes.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Size = 512 fixes the struct length. Explicit layout lets fields overlap without any error,
    /// so any field that is added or resized must stay within its own offset range and inside 512
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAP_PER11
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// The two ushorts at 6 and 8 are reinterpreted straight from the record bytes, so they are
        /// read and written in the running machine's byte order.
        /// </summary>
        [FieldOffset(6)]
        private ushort _type;
        [FieldOffset(8)]
        private ushort _num;
        [FieldOffset(10)]
        private fixed byte _des[45];
        /// <summary>
        /// Only three bytes lie between this Date2 and _etime at 58, so Date2 must fit in three
        /// bytes. The same three-byte gap precedes offsets 64, 77 and 90.
        /// </summary>
        [FieldOffset(55)]
        private Date2 _edate;
        [FieldOffset(58)]
        private fixed byte _etime[2];
        [FieldOffset(60)]
        private byte _flags;
        [FieldOffset(61)]
        private Date2 _cdate;
        [FieldOffset(64)]
        private fixed byte _ctime[2];
        [FieldOffset(66)]
        private fixed byte _copid[8];
        [FieldOffset(74)]
        private Date2 _adate;
        [FieldOffset(77)]
        private fixed byte _atime[2];
        [FieldOffset(79)]
        private fixed byte _aopid[8];
        [FieldOffset(87)]
        private Date2 _nadte;
        [FieldOffset(90)]
        private fixed byte _natme[2];
        [FieldOffset(92)]
        private fixed byte _resp[8];
        /// <summary>
        /// From here through _aohrs, the sizes run 12 bytes for each of ten fields (100 to 219),
        /// then 14, 14, 2, 2, 3 and 3 bytes, ending at 258.
        /// </summary>
        [FieldOffset(100)]
        private fixed byte _comp[12];
        [FieldOffset(112)]
        private fixed byte _cwloc[12];
        [FieldOffset(124)]
        private fixed byte _cdept[12];
        [FieldOffset(136)]
        private fixed byte _csect[12];
        [FieldOffset(148)]
        private fixed byte _cjobt[12];
        [FieldOffset(160)]
        private fixed byte _grade[12];
        [FieldOffset(172)]
        private fixed byte _repto[12];
        [FieldOffset(184)]
        private fixed byte _ctype[12];
        [FieldOffset(196)]
        private fixed byte _etype[12];
        [FieldOffset(208)]
        private fixed byte _ebasis[12];
        [FieldOffset(220)]
        private fixed byte _bhrs[14];
        [FieldOffset(234)]
        private fixed byte _ohrs[14];
        [FieldOffset(248)]
        private fixed byte _wbhrs[2];
        [FieldOffset(250)]
        private fixed byte _wohrs[2];
        [FieldOffset(252)]
        private fixed byte _abhrs[3];
        [FieldOffset(255)]
        private fixed byte _aohrs[3];
        /// <summary>
        /// _sp1 runs from 258 to 300 (258 + 42), so the second block of fields begins exactly at
        /// 300.
        /// </summary>
        [FieldOffset(258)]
        private fixed byte _sp1[42];
        /// <summary>
        /// The second block matches the first field by field at a 200-byte offset. For example,
        /// _xcomp at 300 pairs with _comp at 100, and _xaohrs at 455 pairs with _aohrs at 255.
        /// </summary>
        [FieldOffset(300)]
        private fixed byte _xcomp[12];
        [FieldOffset(312)]
        private fixed byte _xcwloc[12];
        [FieldOffset(324)]
        private fixed byte _xcdept[12];
        [FieldOffset(336)]
        private fixed byte _xcsect[12];
        [FieldOffset(348)]
        private fixed byte _xcjobt[12];
        [FieldOffset(360)]
        private fixed byte _xgrade[12];
        [FieldOffset(372)]
        private fixed byte _xrepto[12];
        [FieldOffset(384)]
        private fixed byte _xctype[12];
        [FieldOffset(396)]
        private fixed byte _xetype[12];
        [FieldOffset(408)]
        private fixed byte _xebasis[12];
        [FieldOffset(420)]
        private fixed byte _xbhrs[14];
        [FieldOffset(434)]
        private fixed byte _xohrs[14];
        [FieldOffset(448)]
        private fixed byte _xwhrs[2];
        [FieldOffset(450)]
        private fixed byte _xwohrs[2];
        [FieldOffset(452)]
        private fixed byte _xabhrs[3];
        [FieldOffset(455)]
        private fixed byte _xaohrs[3];
        /// <summary>
        /// _sp2 ends at 458 + 54 = 512, which fills the declared size with no gap left at the end.
        /// </summary>
        [FieldOffset(458)]
        private fixed byte _sp2[54];

        /// <summary>
        /// The span points at this instance's own bytes. It stays valid only while that instance
        /// exists, and if it is taken from a copy of the struct, writes through it alter only that
        /// copy.
        /// </summary>
        public Span<byte> Ref { get { return MemoryMarshal.CreateSpan(ref _ref[0], 6); } }
        /// <summary>
        /// Assigning Type or Num overwrites both bytes of the field directly in the record.
        /// </summary>
        public ushort Type { get { return _type; } set { _type = value; } }
        public ushort Num { get { return _num; } set { _num = value; } }
        public Span<byte> Des { get { return MemoryMarshal.CreateSpan(ref _des[0], 45); } }
        /// <summary>
        /// Edate returns a copy of the Date2 value. Changing the returned value leaves the record
        /// untouched until it is assigned back through the setter, and the same holds for Cdate,
        /// Adate and Nadte.
        /// </summary>
        public Date2 Edate { get { return _edate; } set { _edate = value; } }
        public Span<byte> Etime { get { return MemoryMarshal.CreateSpan(ref _etime[0], 2); } }
        /// <summary>
        /// Flags reads and writes the whole byte at offset 60. Setting or clearing a single bit
        /// therefore needs a read, a mask and a write back.
        /// </summary>
        public byte Flags { get { return _flags; } set { _flags = value; } }
        public Date2 Cdate { get { return _cdate; } set { _cdate = value; } }
        public Span<byte> Ctime { get { return MemoryMarshal.CreateSpan(ref _ctime[0], 2); } }
        public Span<byte> Copid { get { return MemoryMarshal.CreateSpan(ref _copid[0], 8); } }
        public Date2 Adate { get { return _adate; } set { _adate = value; } }
        public Span<byte> Atime { get { return MemoryMarshal.CreateSpan(ref _atime[0], 2); } }
        public Span<byte> Aopid { get { return MemoryMarshal.CreateSpan(ref _aopid[0], 8); } }
        public Date2 Nadte { get { return _nadte; } set { _nadte = value; } }
        public Span<byte> Natme { get { return MemoryMarshal.CreateSpan(ref _natme[0], 2); } }
        public Span<byte> Resp { get { return MemoryMarshal.CreateSpan(ref _resp[0], 8); } }
        public Span<byte> Comp { get { return MemoryMarshal.CreateSpan(ref _comp[0], 12); } }
        public Span<byte> Cwloc { get { return MemoryMarshal.CreateSpan(ref _cwloc[0], 12); } }
        public Span<byte> Cdept { get { return MemoryMarshal.CreateSpan(ref _cdept[0], 12); } }
        public Span<byte> Csect { get { return MemoryMarshal.CreateSpan(ref _csect[0], 12); } }
        public Span<byte> Cjobt { get { return MemoryMarshal.CreateSpan(ref _cjobt[0], 12); } }
        public Span<byte> Grade { get { return MemoryMarshal.CreateSpan(ref _grade[0], 12); } }
        public Span<byte> Repto { get { return MemoryMarshal.CreateSpan(ref _repto[0], 12); } }
        public Span<byte> Ctype { get { return MemoryMarshal.CreateSpan(ref _ctype[0], 12); } }
        public Span<byte> Etype { get { return MemoryMarshal.CreateSpan(ref _etype[0], 12); } }
        public Span<byte> Ebasis { get { return MemoryMarshal.CreateSpan(ref _ebasis[0], 12); } }
        /// <summary>
        /// Each span length must equal its buffer size, for example 14 for Bhrs and 3 for Abhrs. A
        /// larger length would reach into the field that follows.
        /// </summary>
        public Span<byte> Bhrs { get { return MemoryMarshal.CreateSpan(ref _bhrs[0], 14); } }
        public Span<byte> Ohrs { get { return MemoryMarshal.CreateSpan(ref _ohrs[0], 14); } }
        public Span<byte> Wbhrs { get { return MemoryMarshal.CreateSpan(ref _wbhrs[0], 2); } }
        public Span<byte> Wohrs { get { return MemoryMarshal.CreateSpan(ref _wohrs[0], 2); } }
        public Span<byte> Abhrs { get { return MemoryMarshal.CreateSpan(ref _abhrs[0], 3); } }
        public Span<byte> Aohrs { get { return MemoryMarshal.CreateSpan(ref _aohrs[0], 3); } }
        /// <summary>
        /// Sp1 and Sp2 expose the spare areas like any other field, so callers can read or clear
        /// them.
        /// </summary>
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 42); } }
        /// <summary>
        /// The X-prefixed properties reuse the lengths of their counterparts from the first block,
        /// so code that copies one block into the other can pair the properties one to one.
        /// </summary>
        public Span<byte> Xcomp { get { return MemoryMarshal.CreateSpan(ref _xcomp[0], 12); } }
        public Span<byte> Xcwloc { get { return MemoryMarshal.CreateSpan(ref _xcwloc[0], 12); } }
        public Span<byte> Xcdept { get { return MemoryMarshal.CreateSpan(ref _xcdept[0], 12); } }
        public Span<byte> Xcsect { get { return MemoryMarshal.CreateSpan(ref _xcsect[0], 12); } }
        public Span<byte> Xcjobt { get { return MemoryMarshal.CreateSpan(ref _xcjobt[0], 12); } }
        public Span<byte> Xgrade { get { return MemoryMarshal.CreateSpan(ref _xgrade[0], 12); } }
        public Span<byte> Xrepto { get { return MemoryMarshal.CreateSpan(ref _xrepto[0], 12); } }
        public Span<byte> Xctype { get { return MemoryMarshal.CreateSpan(ref _xctype[0], 12); } }
        public Span<byte> Xetype { get { return MemoryMarshal.CreateSpan(ref _xetype[0], 12); } }
        public Span<byte> Xebasis { get { return MemoryMarshal.CreateSpan(ref _xebasis[0], 12); } }
        public Span<byte> Xbhrs { get { return MemoryMarshal.CreateSpan(ref _xbhrs[0], 14); } }
        public Span<byte> Xohrs { get { return MemoryMarshal.CreateSpan(ref _xohrs[0], 14); } }
        public Span<byte> Xwhrs { get { return MemoryMarshal.CreateSpan(ref _xwhrs[0], 2); } }
        public Span<byte> Xwohrs { get { return MemoryMarshal.CreateSpan(ref _xwohrs[0], 2); } }
        public Span<byte> Xabhrs { get { return MemoryMarshal.CreateSpan(ref _xabhrs[0], 3); } }
        public Span<byte> Xaohrs { get { return MemoryMarshal.CreateSpan(ref _xaohrs[0], 3); } }
        /// <summary>
        /// Sp2 covers the final 54 bytes, so a span write at its last index touches byte 511, the
        /// last byte of the record.
        /// </summary>
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 54); } }
    }
}
