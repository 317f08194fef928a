/*
 * Packs a 15-byte Des buffer (offsets 0 to 14) and a one-byte Type at offset 15 into a 16-byte
 * record, filling the declared size exactly.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 16, CharSet = CharSet.Ansi)]
    internal unsafe struct TXAC_PDP0
    {
        //    15
        [FieldOffset(0)] private fixed byte _des[15]; public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 15);

        //    1
        [FieldOffset(15)] private byte _type; public byte Type { get => _type; set => _type = value; }
    }
}
