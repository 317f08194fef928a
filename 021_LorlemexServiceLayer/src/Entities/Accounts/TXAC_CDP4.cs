/*
 * Fixed 1024-byte record whose first 16 bytes match TXAC_CDP0: a 15-byte Des and one byte at 15.
 * Sp1 takes all of bytes 16 to 1023, which is 1008 bytes.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_CDP4
    {
        [FieldOffset(0)]
        private fixed byte _des[15];
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 15); }
        [FieldOffset(15)]
        private byte _type;
        public byte Type { get => _type; set => _type = value; }
        [FieldOffset(16)]
        private fixed byte _sp1[1008];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 1008); }
    }
}
