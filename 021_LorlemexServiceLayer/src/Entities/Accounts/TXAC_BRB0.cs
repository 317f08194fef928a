/*
 * A fixed 128-byte record with explicit byte offsets. It starts with a 6-byte short name and some
 * single-byte codes, followed by a date, a count and thirteen equal 6-byte buffers. After those
 * come a 7-byte total, 21 spare bytes and a UInt32 in the last four bytes. Byte buffers are
 * reached through spans over the struct's own storage, and numbers through get/set properties.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size must match the end of the last field: Ntp4 at 124 plus 4 bytes gives 128. Moving or
    /// resizing any field means rechecking every offset after it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAC_BRB0
    {
        [FieldOffset(0)] private unsafe fixed byte _drf[6];
        [FieldOffset(6)] private byte _typ;
        [FieldOffset(7)] private unsafe fixed byte _sp1[4];
        [FieldOffset(11)] private byte _dcd;
        [FieldOffset(12)] private byte _ccc;
        /// <summary>
        /// Acn starts at 16, so the layout leaves Date2 three bytes, 13 to 15.
        /// </summary>
        [FieldOffset(13)] private Date2 _dat;
        [FieldOffset(16)] private UInt16 _acn;
        /// <summary>
        /// The thirteen buffers are contiguous with a stride of 6, so buffer n starts at 18 + 6 ×
        /// (n − 1). For example, P13b starts at 18 + 72 = 90 and ends at 96, where Tot begins.
        /// </summary>
        [FieldOffset(18)] private unsafe fixed byte _p1b[6];
        [FieldOffset(24)] private unsafe fixed byte _p2b[6];
        [FieldOffset(30)] private unsafe fixed byte _p3b[6];
        [FieldOffset(36)] private unsafe fixed byte _p4b[6];
        [FieldOffset(42)] private unsafe fixed byte _p5b[6];
        [FieldOffset(48)] private unsafe fixed byte _p6b[6];
        [FieldOffset(54)] private unsafe fixed byte _p7b[6];
        [FieldOffset(60)] private unsafe fixed byte _p8b[6];
        [FieldOffset(66)] private unsafe fixed byte _p9b[6];
        [FieldOffset(72)] private unsafe fixed byte _p10b[6];
        [FieldOffset(78)] private unsafe fixed byte _p11b[6];
        [FieldOffset(84)] private unsafe fixed byte _p12b[6];
        [FieldOffset(90)] private unsafe fixed byte _p13b[6];
        [FieldOffset(96)] private unsafe fixed byte _tot[7];
        [FieldOffset(103)] private unsafe fixed byte _sp2[21];
        /// <summary>
        /// Ntp4 fills the final four bytes, 124 to 127, directly after the spare bytes at 103 to
        /// 123.
        /// </summary>
        [FieldOffset(124)] private UInt32 _ntp4;

        /// <summary>Business Unit short name</summary>>
        public unsafe Span<byte> Drf => MemoryMarshal.CreateSpan(ref _drf[0], 6);

        /// <summary>Default = C</summary>>
        public byte Typ { get => _typ; set => _typ = value; }
        /// <summary>
        /// These four filler bytes sit between Typ and Dcd and have no typed accessor.
        /// </summary>
        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4);

        /// <summary>"+" year ,"-" year,or archive</summary>>
        public byte Dcd { get => _dcd; set => _dcd = value; }

        /// <summary>year (E write-accessable only by AM)</summary>>
        public byte Ccc { get => _ccc; set => _ccc = value; }
        public Date2 Dat { get => _dat; set => _dat = value; }

        /// <summary>account count (used for confirmation)</summary>>
        public UInt16 Acn { get => _acn; set => _acn = value; }
        /// <summary>
        /// Each P*b span covers only its own 6 bytes. No accessor spans all thirteen, so code that
        /// walks them must name each property in turn.
        /// </summary>
        public unsafe Span<byte> P1b => MemoryMarshal.CreateSpan(ref _p1b[0], 6);
        public unsafe Span<byte> P2b => MemoryMarshal.CreateSpan(ref _p2b[0], 6);
        public unsafe Span<byte> P3b => MemoryMarshal.CreateSpan(ref _p3b[0], 6);
        public unsafe Span<byte> P4b => MemoryMarshal.CreateSpan(ref _p4b[0], 6);
        public unsafe Span<byte> P5b => MemoryMarshal.CreateSpan(ref _p5b[0], 6);
        public unsafe Span<byte> P6b => MemoryMarshal.CreateSpan(ref _p6b[0], 6);
        public unsafe Span<byte> P7b => MemoryMarshal.CreateSpan(ref _p7b[0], 6);
        public unsafe Span<byte> P8b => MemoryMarshal.CreateSpan(ref _p8b[0], 6);
        public unsafe Span<byte> P9b => MemoryMarshal.CreateSpan(ref _p9b[0], 6);
        public unsafe Span<byte> P10b => MemoryMarshal.CreateSpan(ref _p10b[0], 6);
        public unsafe Span<byte> P11b => MemoryMarshal.CreateSpan(ref _p11b[0], 6);
        public unsafe Span<byte> P12b => MemoryMarshal.CreateSpan(ref _p12b[0], 6);
        public unsafe Span<byte> P13b => MemoryMarshal.CreateSpan(ref _p13b[0], 6);

        /// <summary>Running total</summary>>
        public unsafe Span<byte> Tot => MemoryMarshal.CreateSpan(ref _tot[0], 7);
        public unsafe Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 21);
        public UInt32 Ntp4 { get => _ntp4; set => _ntp4 = value; }
    }
}
