/*
 * Lays out a fixed 128-byte record as an explicit-layout struct, so each field sits at a set byte
 * offset and the whole record can be handled as one block. Scalar fields have get/set properties.
 * Each fixed byte buffer is exposed as a Span over the struct's own storage. Writing through such
 * a span changes this instance in place, or only a copy if the struct was copied first.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts {
    using System;
    using System.Runtime.InteropServices;
    using Lorlemex.Kernel.Datatypes;

    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_JNL0 {
        [FieldOffset(0)] private UInt32 _juid;
        [FieldOffset(4)] private UInt32 _tuid;
        /// <summary>
        /// Clock gets the seven bytes from offset 8 up to _userid at 15; a larger Clock would
        /// overlap _userid.
        /// </summary>
        [FieldOffset(8)] private Clock _tclk;
        [FieldOffset(15)] private fixed byte _userid[8];
        [FieldOffset(23)] private Byte _ltyp;
        [FieldOffset(24)] private Byte _lno;
        /// <summary>
        /// Explicit layout lets this UInt32 sit at the unaligned offset 25, directly after the two
        /// single-byte fields.
        /// </summary>
        [FieldOffset(25)] private UInt32 _acno;
        /// <summary>
        /// Date2 has three bytes here, from 29 up to _ttyp at 32.
        /// </summary>
        [FieldOffset(29)] private Date2 _tdate;
        [FieldOffset(32)] private Byte _ttyp;
        [FieldOffset(33)] private fixed byte _tref[20];
        [FieldOffset(53)] private fixed byte _intref[6];
        [FieldOffset(59)] private fixed byte _des[40];
        [FieldOffset(99)] private fixed byte _net[6];
        [FieldOffset(105)] private fixed byte _exr[4];
        [FieldOffset(109)] private fixed byte _curr[6];
        [FieldOffset(115)] private Byte _cltyp;
        [FieldOffset(116)] private Byte _clno;
        [FieldOffset(117)] private UInt32 _cacno;
        [FieldOffset(121)] private Byte _dep;
        [FieldOffset(122)] private Byte _ccc;
        /// <summary>
        /// Five spare bytes, 123 to 127, bring the record to its declared size of 128.
        /// </summary>
        [FieldOffset(123)] private fixed byte _sp1[5];

        public UInt32 Juid { get => _juid; set => _juid = value; }
        public UInt32 Tuid { get => _tuid; set => _tuid = value; }
        public Clock Tclk { get => _tclk; set => _tclk = value; }
        /// <summary>
        /// Each span length must equal its buffer's declared size, e.g. 20 for _tref covers offsets
        /// 33 to 52; a larger count would reach into the next field.
        /// </summary>
        public Span<byte> Userid => MemoryMarshal.CreateSpan(ref _userid[0], 8);
        public Byte Ltyp { get => _ltyp; set => _ltyp = value; }
        public Byte Lno { get => _lno; set => _lno = value; }
        public UInt32 Acno { get => _acno; set => _acno = value; }
        public Date2 Tdate { get => _tdate; set => _tdate = value; }
        public Byte Ttyp { get => _ttyp; set => _ttyp = value; }
        public Span<byte> Tref { get => MemoryMarshal.CreateSpan(ref _tref[0], 20); }
        public Span<byte> Intref { get => MemoryMarshal.CreateSpan(ref _intref[0], 6); }
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 40); }
        public Span<byte> Net { get => MemoryMarshal.CreateSpan(ref _net[0], 6); }
        public Span<byte> Exr { get => MemoryMarshal.CreateSpan(ref _exr[0], 4); }
        public Span<byte> Curr { get => MemoryMarshal.CreateSpan(ref _curr[0], 6); }
        public Byte Cltyp { get => _cltyp; set => _cltyp = value; }
        public Byte Clno { get => _clno; set => _clno = value; }
        public UInt32 Cacno { get => _cacno; set => _cacno = value; }
        public Byte Dep { get => _dep; set => _dep = value; }
        public Byte Ccc { get => _ccc; set => _ccc = value; }
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 5); }
    }
}
