/*
 * Holds a 32-byte record of three flag bytes followed by 29 spare bytes, and exposes single bits
 * of the flag bytes as bool properties.
 */
namespace Lorlemex.ServiceLayer.Entities.Accounts {
    using System;
    using System.Runtime.InteropServices;
    using Lorlemex.Kernel.Datatypes;

    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct TXAC_LANG0 {
        [FieldOffset(0)] private Byte _fb1;
        [FieldOffset(1)] private Byte _fb2;
        [FieldOffset(2)] private Byte _fb3;
        [FieldOffset(3)] private fixed byte _sp1[29];

        /// <summary>
        /// Property FbN_k reads or writes bit k of flag byte N by passing the mask 2^k to Bit; for
        /// example Fb1_3 passes 8.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1);  set => Bit.Set(ref _fb1, 1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 64); set => Bit.Set(ref _fb1, 64, value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 128); set => Bit.Set(ref _fb1, 128, value); }

        /// <summary>
        /// Only bits 0 to 4 of _fb2 have properties, so the bits with masks 32, 64 and 128 have no
        /// accessor.
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 1); set => Bit.Set(ref _fb2, 1, value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 2); set => Bit.Set(ref _fb2, 2, value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 4); set => Bit.Set(ref _fb2, 4, value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 8); set => Bit.Set(ref _fb2, 8, value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 16); set => Bit.Set(ref _fb2, 16, value); }

        /// <summary>
        /// Of _fb3 only the lowest bit, mask 1, is exposed.
        /// </summary>
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 1); set => Bit.Set(ref _fb3, 1, value); }

        /// <summary>
        /// The 29 spare bytes run from offset 3 to the last byte at 31.
        /// </summary>
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 29); }
    }
}
