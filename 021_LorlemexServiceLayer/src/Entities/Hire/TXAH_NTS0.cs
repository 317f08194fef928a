/*
 * Lays out a 1024-byte block as a 15-byte Ntskey, 9 bytes of Sp1 and a 1000-byte Text, each
 * exposed as a span over the struct's own bytes.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAH_NTS0
    {
        [FieldOffset(0)]
        private fixed byte _ntskey[15];
        public Span<byte> Ntskey => MemoryMarshal.CreateSpan<byte>(ref _ntskey[0], 15);

        [FieldOffset(15)]
        private fixed byte _sp1[9];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 9);

        /// <summary>
        /// Text starts at 15 + 9 = 24 and ends at 24 + 1000 = 1024, the declared size.
        /// </summary>
        [FieldOffset(24)]
        private fixed byte _text[1000];
        public Span<byte> Text => MemoryMarshal.CreateSpan<byte>(ref _text[0], 1000);
    }
}
