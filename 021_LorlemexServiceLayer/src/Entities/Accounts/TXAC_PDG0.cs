/*
 * Lays a 128-byte record over two byte buffers, Des and Fdes, and a trailing buffer Sp1, each
 * exposed as a Span<byte> over the struct's own bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_PDG0
    {
        [FieldOffset(0)] private fixed byte _des[15]; public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 15);
        [FieldOffset(15)] private fixed byte _fdes[60]; public Span<byte> Fdes => MemoryMarshal.CreateSpan<byte>(ref _fdes[0], 60);

        /// <summary>
        /// 15 + 60 + 53 = 128, so Sp1 runs exactly to the declared size.
        /// </summary>
        [FieldOffset(75)] private fixed byte _sp1[53]; public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 53);
    }
}
