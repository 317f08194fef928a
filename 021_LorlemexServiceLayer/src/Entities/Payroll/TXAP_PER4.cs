/*
 * Lays out another 512-byte record at explicit offsets. Its first 100 bytes match TXAP_PER3: Ref,
 * Type, Num, Des, then Date2 fields each paired with a two-byte span, a Flags byte, two eight-byte
 * spans and Resp. From offset 100 it differs, holding a 40-byte Loc area and two more Date2 fields
 * before padding. All access is in place: properties copy scalar fields in and out, and span
 * properties point into the struct's own bytes.
 */
#pragma warning disable 1591

using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Parameters;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Location data
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAP_PER4
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        [FieldOffset(6)]
        private ushort _type;
        public ushort Type
        {
            readonly get { return _type; }
            set { _type = value; }
        }

        [FieldOffset(8)]
        private ushort _num;
        public ushort Num
        {
            readonly get { return _num; }
            set { _num = value; }
        }

        [FieldOffset(10)]
        private fixed byte _des[45];
        /// <summary>
        /// Des is 45 bytes long (10 to 54), so the first Date2 starts at 55, an odd offset.
        /// Explicit layout allows this unaligned placement.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 45);

        [FieldOffset(55)]
        private Date2 _edate;
        public Date2 Edate
        {
            readonly get { return _edate; }
            set { _edate = value; }
        }

        [FieldOffset(58)]
        private fixed byte _etime[2];
        public Span<byte> Etime => MemoryMarshal.CreateSpan(ref _etime[0], 2);

        [FieldOffset(60)]
        private byte _flags;
        public byte Flags
        {
            readonly get { return _flags; }
            set { _flags = value; }
        }

        [FieldOffset(61)]
        private Date2 _cdate;
        public Date2 Cdate
        {
            readonly get { return _cdate; }
            set { _cdate = value; }
        }

        [FieldOffset(64)]
        private fixed byte _ctime[2];
        public Span<byte> Ctime => MemoryMarshal.CreateSpan(ref _ctime[0], 2);

        [FieldOffset(66)]
        private fixed byte _copid[8];
        public Span<byte> Copid => MemoryMarshal.CreateSpan(ref _copid[0], 8);

        [FieldOffset(74)]
        private Date2 _adate;
        public Date2 Adate
        {
            readonly get { return _adate; }
            set { _adate = value; }
        }

        [FieldOffset(77)]
        private fixed byte _atime[2];
        public Span<byte> Atime => MemoryMarshal.CreateSpan(ref _atime[0], 2);

        [FieldOffset(79)]
        private fixed byte _aopid[8];
        /// <summary>
        /// Aopid and Copid are both eight bytes wide. Each span's length equals the declared buffer
        /// size, so indexing past 7 throws.
        /// </summary>
        public Span<byte> Aopid => MemoryMarshal.CreateSpan(ref _aopid[0], 8);

        [FieldOffset(87)]
        private Date2 _nadte;
        public Date2 Nadte
        {
            readonly get { return _nadte; }
            set { _nadte = value; }
        }

        [FieldOffset(90)]
        private fixed byte _natme[2];
        public Span<byte> Natme => MemoryMarshal.CreateSpan(ref _natme[0], 2);

        [FieldOffset(92)]
        private fixed byte _resp[8];
        public Span<byte> Resp => MemoryMarshal.CreateSpan(ref _resp[0], 8);

        [FieldOffset(100)]
        private fixed byte _loc[40];
        public Span<byte> Loc => MemoryMarshal.CreateSpan(ref _loc[0], 40);

        [FieldOffset(140)]
        private Date2 _lmdte;
        public Date2 Lmdte
        {
            readonly get { return _lmdte; }
            set { _lmdte = value; }
        }

        /// <summary>
        /// Lmdte at 140 and Nmdte at 143 sit three bytes apart, the same spacing every Date2 slot
        /// in these records uses.
        /// </summary>
        [FieldOffset(143)]
        private Date2 _nmdte;
        public Date2 Nmdte
        {
            readonly get { return _nmdte; }
            set { _nmdte = value; }
        }

        /// <summary>
        /// 366 bytes of filler from offset 146 bring the struct to 146 + 366 = 512, the declared
        /// Size.
        /// </summary>
        [FieldOffset(146)]
        private fixed byte _sp1[366];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 366);
    }
}
