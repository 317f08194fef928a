/*
 * Describes a second 512-byte record whose first 100 bytes use the same offsets and widths as
 * TXAP_PER0, except that the pair at 55 and 58 is named Appdt and Apptm. Bytes 100 to 167 carry
 * Name, Score and Napdt where TXAP_PER0 has only padding. Scalar fields are copied in and out
 * through properties, while the fixed buffers are exposed as spans over the struct's own storage.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    unsafe struct TXAP_PER1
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
        Date2 _appdt;
        [FieldOffset(58)]
        fixed byte _apptm[2];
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
        /// Name takes 60 bytes and Score takes 5, filling 100 to 165. Napdt then gets a three-byte
        /// slot at 165, ending where the padding starts at 168.
        /// </summary>
        [FieldOffset(100)]
        fixed byte _name[60];
        [FieldOffset(160)]
        fixed byte _score[5];
        [FieldOffset(165)]
        Date2 _napdt;
        /// <summary>
        /// The padding shrinks to 344 so that the total stays 512: 168 + 344 = 512. Adding a field
        /// before it needs this count lowered by the same amount.
        /// </summary>
        [FieldOffset(168)]
        fixed byte _sp1[344];

        /// <summary>
        /// Each span is built from the first element of its buffer and that buffer's declared
        /// length. A length that differs from the field's width would reach into the neighbouring
        /// field or past the record's end.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);
        public ushort Type { get => _type; set => _type = value; }
        public ushort Num { get => _num; set => _num = value; }
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 45);
        public Date2 Appdt { get => _appdt; set => _appdt = value; }
        public Span<byte> Apptm => MemoryMarshal.CreateSpan(ref _apptm[0], 2);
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
        public Span<byte> Name => MemoryMarshal.CreateSpan(ref _name[0], 60);
        public Span<byte> Score => MemoryMarshal.CreateSpan(ref _score[0], 5);
        public Date2 Napdt { get => _napdt; set => _napdt = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 344);
    }
}
