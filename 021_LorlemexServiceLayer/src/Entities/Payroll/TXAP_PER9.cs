/*
 * Maps a fixed 512-byte record onto a struct with explicit byte offsets, so the whole block can be
 * read or written as raw memory while each field stays addressable. Numeric and date fields are
 * copied in and out through get/set properties. Each fixed byte array is exposed as a span over
 * the struct's own storage. The offsets pack fields with no padding, so changing any field's width
 * shifts every offset after it.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using TZDate = Lorlemex.Kernel.Datatypes.Date2;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Size = 512 fixes the total length; the named fields end at offset 168 and _sp1 covers the
    /// rest.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAP_PER9
    {
        [FieldOffset(0)] private fixed byte _ref[6];
        /// <summary>
        /// The ushort fields take two bytes each, stored in the machine's native byte order because
        /// the layout is raw memory.
        /// </summary>
        [FieldOffset(6)] private ushort _type;
        [FieldOffset(8)] private ushort _num;
        [FieldOffset(10)] private fixed byte _des[45];
        /// <summary>
        /// The next field starts at 58, so each TZDate slot gets three bytes; a wider Date2 would
        /// overlap _dtm.
        /// </summary>
        [FieldOffset(55)] private TZDate _ddt;
        [FieldOffset(58)] private fixed byte _dtm[2];
        [FieldOffset(60)] private byte _flags;
        [FieldOffset(61)] private TZDate _cdate;
        [FieldOffset(64)] private fixed byte _ctime[2];
        [FieldOffset(66)] private fixed byte _copid[8];
        [FieldOffset(74)] private TZDate _adate;
        [FieldOffset(77)] private fixed byte _atime[2];
        [FieldOffset(79)] private fixed byte _aopid[8];
        [FieldOffset(87)] private TZDate _nadte;
        [FieldOffset(90)] private fixed byte _natme[2];
        [FieldOffset(92)] private fixed byte _resp[8];
        [FieldOffset(100)] private fixed byte _dby[60];
        [FieldOffset(160)] private fixed byte _score[5];
        [FieldOffset(165)] private TZDate _nrpdt;
        /// <summary>
        /// 168 + 344 = 512, which fills the record to its declared size.
        /// </summary>
        [FieldOffset(168)] private fixed byte _sp1[344];
        /// <summary>
        /// The span aliases this instance's buffer, so writes through it change the struct in
        /// place; on a copy of the struct they change only that copy.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);
        public ushort Type { get => _type; set => _type = value; }
        public ushort Num { get => _num; set => _num = value; }
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 45);
        public TZDate Ddt { get => _ddt; set => _ddt = value; }
        public Span<byte> Dtm => MemoryMarshal.CreateSpan(ref _dtm[0], 2);
        public byte Flags { get => _flags; set => _flags = value; }
        public TZDate Cdate { get => _cdate; set => _cdate = value; }
        public Span<byte> Ctime => MemoryMarshal.CreateSpan(ref _ctime[0], 2);
        public Span<byte> Copid => MemoryMarshal.CreateSpan(ref _copid[0], 8);
        public TZDate Adate { get => _adate; set => _adate = value; }
        public Span<byte> Atime => MemoryMarshal.CreateSpan(ref _atime[0], 2);
        public Span<byte> Aopid => MemoryMarshal.CreateSpan(ref _aopid[0], 8);
        public TZDate Nadte { get => _nadte; set => _nadte = value; }
        public Span<byte> Natme => MemoryMarshal.CreateSpan(ref _natme[0], 2);
        public Span<byte> Resp => MemoryMarshal.CreateSpan(ref _resp[0], 8);
        public Span<byte> Dby => MemoryMarshal.CreateSpan(ref _dby[0], 60);
        public Span<byte> Score => MemoryMarshal.CreateSpan(ref _score[0], 5);
        public TZDate Nrpdt { get => _nrpdt; set => _nrpdt = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 344);
    }
}
