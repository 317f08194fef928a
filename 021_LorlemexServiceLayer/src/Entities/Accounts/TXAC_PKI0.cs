/*
 * Lays out a 32-byte record: 6-byte and 10-byte buffers exposed as Span<byte> views over the
 * struct's storage, a native-order uint at offset 16, and a 12-byte _sp1 filling offsets 20 to 31.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct TXAC_PKI0
    {
        [FieldOffset(0)] private fixed byte _delno[6];
        [FieldOffset(6)] private fixed byte _pkref[10];
        [FieldOffset(16)] private uint _pkcnt;
        [FieldOffset(20)] private fixed byte _sp1[12];
        public Span<byte> Delno => MemoryMarshal.CreateSpan(ref _delno[0], 6);
        public Span<byte> Pkref => MemoryMarshal.CreateSpan(ref _pkref[0], 10);
        public uint Pkcnt { get => _pkcnt; set => _pkcnt = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 12);
    }
}
