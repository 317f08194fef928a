/*
 * Fixed 1024-byte record that starts with two 16-bit values in native byte order, Cdg at 0 and Pdg
 * at 2, followed by a 5-byte Dg buffer at 4. Sp1 covers bytes 9 to 1023 (1015 bytes), so the
 * struct reaches its declared size.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_CDP5
    {
        [FieldOffset(0)]
        private ushort _cdg;
        public ushort Cdg { get => _cdg; set => _cdg = value; }
        [FieldOffset(2)]
        private ushort _pdg;
        public ushort Pdg { get => _pdg; set => _pdg = value; }
        [FieldOffset(4)]
        private fixed byte _dg[5];
        public Span<byte> Dg { get => MemoryMarshal.CreateSpan(ref _dg[0], 5); }
        [FieldOffset(9)]
        private fixed byte _sp1[1015];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 1015); }
    }
}
