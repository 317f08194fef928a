using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// 32-byte index record: 10-byte reference, two uints, then 14 filler bytes (10 + 4 + 4 + 14 =
    /// 32).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    unsafe struct TXAC_CCE0
    {
        [FieldOffset(0)] private fixed byte _cus_ref[10]; //  cus-ref for TXAC_CCF1
        /// <summary>
        /// Unaligned uints at 10 and 14 are allowed by the explicit layout.
        /// </summary>
        [FieldOffset(10)] private uint _cat; //  cus-ref category no
        [FieldOffset(14)] private uint _elem; //  cus-ref element no serial
        [FieldOffset(18)] private fixed byte _sp1[14]; //  not used for new method


        public Span<byte> Cus_ref => MemoryMarshal.CreateSpan(ref _cus_ref[0], 10);

        public uint Cat { get => _cat; set => _cat = value; }

        public uint Elem { get => _elem; set => _elem = value; }

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 14);

    }

}
