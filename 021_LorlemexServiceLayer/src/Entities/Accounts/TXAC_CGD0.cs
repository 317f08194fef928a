/*
 * Fixed 256-byte record in which a 15-byte Des and a 41-byte Sp1 fill bytes 0 to 55. Two matching
 * groups follow, each made of two 48-byte buffers and one 4-byte buffer: Sty, Sly and Sm25 at 56,
 * 104 and 152, then Cty, Cly and Cm25 at 156, 204 and 252.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_CGD0
    {
        [FieldOffset(0)]
        private fixed byte _des[15];
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
        [FieldOffset(15)]
        private fixed byte _sp1[41];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 41); }
        [FieldOffset(56)]
        private fixed byte _sty[48];
        public Span<byte> Sty { get => MemoryMarshal.CreateSpan(ref _sty[0], 48); }
        [FieldOffset(104)]
        private fixed byte _sly[48];
        public Span<byte> Sly { get => MemoryMarshal.CreateSpan(ref _sly[0], 48); }
        [FieldOffset(152)]
        private fixed byte _sm25[4];
        public Span<byte> Sm25 { get => MemoryMarshal.CreateSpan(ref _sm25[0], 4); }
        [FieldOffset(156)]
        private fixed byte _cty[48];
        public Span<byte> Cty { get => MemoryMarshal.CreateSpan(ref _cty[0], 48); }
        [FieldOffset(204)]
        private fixed byte _cly[48];
        public Span<byte> Cly { get => MemoryMarshal.CreateSpan(ref _cly[0], 48); }
        /// <summary>
        /// Cm25 takes bytes 252 to 255 and ends the record exactly at 256; like every span here, it
        /// aliases this instance's storage.
        /// </summary>
        [FieldOffset(252)]
        private fixed byte _cm25[4];
        public Span<byte> Cm25 { get => MemoryMarshal.CreateSpan(ref _cm25[0], 4); }
    }
}
