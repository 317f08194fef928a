/*
 * Maps a 128-byte record onto fixed offsets: a 10-byte reference and a 2-byte line number come
 * first, then 5- and 2-byte fields, two single bytes, six paired 5-byte fields, a Date2 and
 * trailing padding. Byte buffers are returned as spans over the struct's own storage, and single
 * bytes and dates are returned as copies through get/set properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)] // labour accounting price-group lines file
    internal unsafe struct TXAC_CPL0
    {
        [FieldOffset(0)] private fixed byte _ref[10];
        [FieldOffset(10)] private fixed byte _lno[2]; // line no
        [FieldOffset(12)] private fixed byte _cst[5];
        [FieldOffset(17)] private fixed byte _trd[5];
        [FieldOffset(22)] private fixed byte _rtl[5];
        [FieldOffset(27)] private fixed byte _per[2]; // percentage
        [FieldOffset(29)] private byte _xsac; // external stock pricegroup?
        [FieldOffset(30)] private fixed byte _dis[2]; // discount percentage
        [FieldOffset(32)] private byte _pod;
        /// <summary>
        /// Six Qb/Pd pairs of five bytes each run back to back from offset 33 to 92; pair n starts
        /// at 33 + 10 × (n − 1), so Qb4 is at 63 and Pd4 at 68.
        /// </summary>
        [FieldOffset(33)] private fixed byte _qb1[5];
        [FieldOffset(38)] private fixed byte _pd1[5];
        [FieldOffset(43)] private fixed byte _qb2[5];
        [FieldOffset(48)] private fixed byte _pd2[5];
        [FieldOffset(53)] private fixed byte _qb3[5];
        [FieldOffset(58)] private fixed byte _pd3[5];
        [FieldOffset(63)] private fixed byte _qb4[5];
        [FieldOffset(68)] private fixed byte _pd4[5];
        [FieldOffset(73)] private fixed byte _qb5[5];
        [FieldOffset(78)] private fixed byte _pd5[5];
        [FieldOffset(83)] private fixed byte _qb6[5];
        [FieldOffset(88)] private fixed byte _pd6[5];
        /// <summary>
        /// Date2 takes offsets 93 to 95, so Labop starts at 96.
        /// </summary>
        [FieldOffset(93)] private Date2 _dla;
        [FieldOffset(96)] private fixed byte _labop[8];
        /// <summary>
        /// Padding from offset 104 to 127 fills out the declared size.
        /// </summary>
        [FieldOffset(104)] private fixed byte _sp1[24];

        /// <summary>
        /// MemoryMarshal.CreateSpan wraps the fixed buffer without copying it, so writing through
        /// the span changes this struct instance. If it is called on a copy of the struct, such as
        /// one returned from a property or a collection indexer, the writes land only in that copy.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        public Span<byte> Lno => MemoryMarshal.CreateSpan(ref _lno[0], 2);
        public Span<byte> Cst => MemoryMarshal.CreateSpan(ref _cst[0], 5);
        public Span<byte> Trd => MemoryMarshal.CreateSpan(ref _trd[0], 5);
        public Span<byte> Rtl => MemoryMarshal.CreateSpan(ref _rtl[0], 5);
        public Span<byte> Per => MemoryMarshal.CreateSpan(ref _per[0], 2);
        /// <summary>
        /// These get/set properties copy the value, so setting one needs the struct itself to be a
        /// variable, a field or a ref, not a returned copy.
        /// </summary>
        public byte Xsac { get => _xsac; set => _xsac = value; }
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 2);
        public byte Pod { get => _pod; set => _pod = value; }
        public Span<byte> Qb1 => MemoryMarshal.CreateSpan(ref _qb1[0], 5);
        public Span<byte> Pd1 => MemoryMarshal.CreateSpan(ref _pd1[0], 5);
        public Span<byte> Qb2 => MemoryMarshal.CreateSpan(ref _qb2[0], 5);
        public Span<byte> Pd2 => MemoryMarshal.CreateSpan(ref _pd2[0], 5);
        public Span<byte> Qb3 => MemoryMarshal.CreateSpan(ref _qb3[0], 5);
        public Span<byte> Pd3 => MemoryMarshal.CreateSpan(ref _pd3[0], 5);
        public Span<byte> Qb4 => MemoryMarshal.CreateSpan(ref _qb4[0], 5);
        public Span<byte> Pd4 => MemoryMarshal.CreateSpan(ref _pd4[0], 5);
        public Span<byte> Qb5 => MemoryMarshal.CreateSpan(ref _qb5[0], 5);
        public Span<byte> Pd5 => MemoryMarshal.CreateSpan(ref _pd5[0], 5);
        public Span<byte> Qb6 => MemoryMarshal.CreateSpan(ref _qb6[0], 5);
        public Span<byte> Pd6 => MemoryMarshal.CreateSpan(ref _pd6[0], 5);
        public Date2 Dla { get => _dla; set => _dla = value; }
        public Span<byte> Labop => MemoryMarshal.CreateSpan(ref _labop[0], 8);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 24);
    }
}
