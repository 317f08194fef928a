/*
 * Describes one 128-byte record as a struct with explicit byte offsets, so a stored record's bytes
 * can be read as these fields in place. Byte buffers are exposed as spans, and the dates and uint
 * as typed properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)] // master stock/metal accounting price-group file
    internal unsafe struct TXAC_CPG0
    {
        [FieldOffset(0)] private fixed byte _des[15]; // description
        [FieldOffset(15)] private fixed byte _fdes[60]; // full description
        [FieldOffset(75)] private fixed byte _ccode[3];
        /// <summary>
        /// The offsets leave three bytes for each Date2 before the next field starts.
        /// </summary>
        [FieldOffset(78)] private Date2 _sdat;
        [FieldOffset(81)] private Date2 _edat;
        [FieldOffset(84)] private uint _external_stock_price_group;
        /// <summary>
        /// Padding that fills offsets 88 to 127, bringing the fields up to the declared Size of
        /// 128.
        /// </summary>
        [FieldOffset(88)] private fixed byte _sp1[40];

        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
        public Span<byte> Fdes => MemoryMarshal.CreateSpan(ref _fdes[0], 60);
        public Span<byte> Ccode => MemoryMarshal.CreateSpan(ref _ccode[0], 3);
        public Date2 Sdat { get => _sdat; set => _sdat = value; }
        public Date2 Edat { get => _edat; set => _edat = value; }
        public uint External_stock_price_group { get => _external_stock_price_group; set => _external_stock_price_group = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 40);
    }
}
