/*
 * Maps a fixed 512-byte record onto named fields at explicit byte offsets, so a record can be read
 * or filled in place without a parsing step. The two ushort fields are read straight from memory,
 * so they use the machine's native byte order. The fixed byte buffers are exposed as Span<byte>
 * views over the struct's own bytes rather than as copies.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Offsets run back to back with no gaps: 6 + 2 + 2 + 45 puts the first Date2 at 55, and each
    /// Date2 gets a three-byte slot, such as 55 to 58.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    unsafe struct TXAP_PER0
    {
        [FieldOffset(0)]
        fixed byte _ref[6];
        [FieldOffset(6)]
        ushort _type;
        [FieldOffset(8)]
        ushort _num;
        [FieldOffset(10)]
        fixed byte _des[45];
        [FieldOffset(55)]
        Date2 _edate;
        [FieldOffset(58)]
        fixed byte _etime[2];
        [FieldOffset(60)]
        byte _flags;
        [FieldOffset(61)]
        Date2 _cdate;
        [FieldOffset(64)]
        fixed byte _ctime[2];
        [FieldOffset(66)]
        fixed byte _copid[8];
        [FieldOffset(74)]
        Date2 _adate;
        [FieldOffset(77)]
        fixed byte _atime[2];
        [FieldOffset(79)]
        fixed byte _aopid[8];
        [FieldOffset(87)]
        Date2 _nadte;
        [FieldOffset(90)]
        fixed byte _natme[2];
        [FieldOffset(92)]
        fixed byte _resp[8];
        /// <summary>
        /// Padding fills the record from 100 to the declared size: 100 + 412 = 512, so widening any
        /// earlier field means shrinking this count to match.
        /// </summary>
        [FieldOffset(100)]
        fixed byte _sp1[412];

        /// <summary>
        /// The span points into this instance, so a write through it changes the struct in place;
        /// on a copy, only the copy changes, and the span must not outlive the instance.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);
        public ushort Type { get => _type; set => _type = value; }
        public ushort Num { get => _num; set => _num = value; }
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 45);
        public Date2 Edate { get => _edate; set => _edate = value; }
        public Span<byte> Etime => MemoryMarshal.CreateSpan(ref _etime[0], 2);
        public byte Flags { get => _flags; set => _flags = value; }
        public Date2 Cdate { get => _cdate; set => _cdate = value; }
        public Span<byte> Ctime => MemoryMarshal.CreateSpan(ref _ctime[0], 2);
        public Span<byte> Copid => MemoryMarshal.CreateSpan(ref _copid[0], 8);
        public Date2 Adate { get => _adate; set => _adate = value; }
        public Span<byte> Atime => MemoryMarshal.CreateSpan(ref _atime[0], 2);
        public Span<byte> Aopid => MemoryMarshal.CreateSpan(ref _aopid[0], 8);
        public Date2 Nadte { get => _nadte; set => _nadte = value; }
        public Span<byte> Natme => MemoryMarshal.CreateSpan(ref _natme[0], 2);
        public Span<byte> Resp => MemoryMarshal.CreateSpan(ref _resp[0], 8);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 412);
    }
}
