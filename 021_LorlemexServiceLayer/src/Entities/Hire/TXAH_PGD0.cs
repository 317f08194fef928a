/*
 * Lays out a 32-byte block as three spans over the struct's own bytes: Pgc at 0 (3 bytes), Des at
 * 3 (15 bytes) and Sp1 at 18 (14 bytes).
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct TXAH_PGD0
    {
        [FieldOffset(0)]
        private fixed byte _pgc[3];
        public Span<byte> Pgc => MemoryMarshal.CreateSpan<byte>(ref _pgc[0], 3);

        [FieldOffset(3)]
        private fixed byte _des[15];
        public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 15);

        /// <summary>
        /// Sp1 takes the rest of the block: 32 − 18 = 14 bytes.
        /// </summary>
        [FieldOffset(18)]
        private fixed byte _sp1[14];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 14);
    }
}
