/*
 * Lays out a 64-byte block as a 2-byte Year span and a 62-byte Days span that fills the rest, both
 * views over the struct's own bytes.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAH_PHC1
    {
        [FieldOffset(0)]
        private fixed byte _year[2];
        /// <summary>
        /// Year is handed out as two raw bytes; no conversion to a number happens here.
        /// </summary>
        public Span<byte> Year => MemoryMarshal.CreateSpan<byte>(ref _year[0], 2);

        [FieldOffset(2)]
        private fixed byte _days[62];
        public Span<byte> Days => MemoryMarshal.CreateSpan<byte>(ref _days[0], 62);
    }
}
