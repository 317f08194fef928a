/*
 * Overlays a 1024-byte record whose named fields fill the first 89 bytes at explicit offsets,
 * followed by a spare buffer. Scalars, Date2 and Clock fields have get/set properties, and fixed
 * byte buffers are exposed as spans aliasing the instance's storage. Two flag bytes are split into
 * bool properties: eight for _fb1 and two for _fb2.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <remarks>Structure size is 1024 bytes.</remarks>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    unsafe struct TXAC_PRQ1
    {
        #region Structure

        [FieldOffset(0)]
        private byte _led;
        /// <summary>
        /// _sup is a ushort at offset 1 and _cusac a uint at offset 45, so both are unaligned and
        /// their bytes follow the host's byte order.
        /// </summary>
        [FieldOffset(1)]
        private ushort _sup;
        [FieldOffset(3)]
        private fixed byte _stk[10];
        /// <summary>
        /// The Date2 slot here is 3 bytes (_dreq from 13 to 16), and each Clock slot is 7 bytes
        /// (_tmtd from 67 to 74, _lac from 82 to 89).
        /// </summary>
        [FieldOffset(13)]
        private Date2 _dreq;
        [FieldOffset(16)]
        private fixed byte _qreq[5];
        [FieldOffset(21)]
        private fixed byte _qor[5];
        [FieldOffset(26)]
        private fixed byte _price[5];
        [FieldOffset(31)]
        private byte _fb1;
        [FieldOffset(32)]
        private byte _loc;
        [FieldOffset(33)]
        private fixed byte _psoh[5];
        [FieldOffset(38)]
        private byte _fb2;
        [FieldOffset(39)]
        private fixed byte _wono[6];
        [FieldOffset(45)]
        private uint _cusac;
        [FieldOffset(49)]
        private fixed byte _binno[10];
        [FieldOffset(59)]
        private fixed byte _userid[8];
        [FieldOffset(67)]
        private Clock _tmtd;
        [FieldOffset(74)]
        private fixed byte _lab[8];
        [FieldOffset(82)]
        private Clock _lac;
        /// <summary>
        /// The spare area starts where _lac ends at 89, and 89 + 935 reaches exactly 1024.
        /// Lengthening any field while keeping that size means shrinking this buffer by the same
        /// amount.
        /// </summary>
        [FieldOffset(89)]
        private fixed byte _sp1[935]; // This represents a 935-byte array.

        #endregion

        #region Properties

        public byte Led { get => _led; set => _led = value; }
        public ushort Sup { get => _sup; set => _sup = value; }
        /// <summary>
        /// Each span reads and writes bytes inside this instance, so changes apply only to the
        /// instance or copy it came from. Its length must match the fixed buffer's declared size.
        /// </summary>
        public Span<byte> Stk { get => MemoryMarshal.CreateSpan(ref _stk[0], 10); }
        public Date2 Dreq { get => _dreq; set => _dreq = value; }
        public Span<byte> Qreq { get => MemoryMarshal.CreateSpan(ref _qreq[0], 5); }
        public Span<byte> Qor { get => MemoryMarshal.CreateSpan(ref _qor[0], 5); }
        public Span<byte> Price { get => MemoryMarshal.CreateSpan(ref _price[0], 5); }
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0x1); set => Bit.Set(ref _fb1, 0x1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0x2); set => Bit.Set(ref _fb1, 0x2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0x4); set => Bit.Set(ref _fb1, 0x4, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0x8); set => Bit.Set(ref _fb1, 0x8, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0x10); set => Bit.Set(ref _fb1, 0x10, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0x20); set => Bit.Set(ref _fb1, 0x20, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 0x40); set => Bit.Set(ref _fb1, 0x40, value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 0x80); set => Bit.Set(ref _fb1, 0x80, value); }
        public byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Psoh { get => MemoryMarshal.CreateSpan(ref _psoh[0], 5); }
        /// <summary>
        /// Only bits 0x1 and 0x2 of _fb2 have properties; its other six bits are not reachable
        /// here.
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 0x1); set => Bit.Set(ref _fb2, 0x1, value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 0x2); set => Bit.Set(ref _fb2, 0x2, value); }
        public Span<byte> Wono { get => MemoryMarshal.CreateSpan(ref _wono[0], 6); }
        public uint Cusac { get => _cusac; set => _cusac = value; }
        public Span<byte> Binno { get => MemoryMarshal.CreateSpan(ref _binno[0], 10); }
        public Span<byte> Userid { get => MemoryMarshal.CreateSpan(ref _userid[0], 8); }
        public Clock Tmtd { get => _tmtd; set => _tmtd = value; }
        public Span<byte> Lab { get => MemoryMarshal.CreateSpan(ref _lab[0], 8); }
        public Clock Lac { get => _lac; set => _lac = value; }
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 935); }

        #endregion
    }
}
