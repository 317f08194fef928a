/*
 * A 64-byte record with explicit byte offsets: a 15-byte description at offset 0, then 49 spare
 * bytes, each exposed as a span.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    unsafe struct TXAC_CCC0
    {
        [FieldOffset(0)] private fixed byte _des[15];
        //                     des - char 15 - cus control description
        [FieldOffset(15)] private fixed byte _sp1[49];

        /// <summary>
        /// The span points into this struct's own bytes, so writes through it change the record in
        /// place.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 49);

    }
}
