/*
 * Lays out a 64-byte block as a 14-byte Days span followed by a 50-byte Sp1 span, both views over
 * the struct's own bytes.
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
    internal unsafe struct TXAH_PHC0
    {
        [FieldOffset(0)]
        private fixed byte _days[14];
        public Span<byte> Days => MemoryMarshal.CreateSpan<byte>(ref _days[0], 14);

        /// <summary>
        /// 14 + 50 = 64, so Sp1 runs to the struct's last byte.
        /// </summary>
        [FieldOffset(14)]
        private fixed byte _sp1[50];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 50);
    }
}
