/*
 * Overlays a fixed 256-byte record with named fields at explicit byte offsets, so raw record bytes
 * can be read and written through typed members. Scalar and Clock fields have get/set properties,
 * and fixed byte buffers are exposed as spans over the struct's own storage. The one flag byte is
 * split into eight bool properties, one per bit. No property validates a value; each reads or
 * writes its bytes directly.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <remarks>Structure size is 256 bytes.</remarks>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe struct TXAC_PRC0
    {
        #region Structure

        /// <summary>
        /// Fields are packed end to end with no padding, for example _acno at 14 plus 4 bytes puts
        /// _cpgrp at 18. Changing any width means moving every later offset and keeping the last
        /// field ending at 256.
        /// </summary>
        [FieldOffset(0)]
        private byte _rtp;
        [FieldOffset(1)]
        private fixed byte _stk_ref[10];
        [FieldOffset(11)]
        private byte _stype;
        [FieldOffset(12)]
        private byte _sp1;
        [FieldOffset(13)]
        private byte _lno;
        /// <summary>
        /// _acno, _cpgrp, _cdgrp and _pdgrp start at offsets not divisible by 4, so these uints are
        /// unaligned and their bytes follow the host's byte order.
        /// </summary>
        [FieldOffset(14)]
        private uint _acno;
        [FieldOffset(18)]
        private uint _cpgrp;
        [FieldOffset(22)]
        private byte _qbd_cat;
        /// <summary>
        /// The layout leaves each Clock a 7-byte slot, as _start_clock at 23 to _end_clock at 30
        /// and _created_clock at 153 to _updated_clock at 160 show.
        /// </summary>
        [FieldOffset(23)]
        private Clock _start_clock;
        [FieldOffset(30)]
        private Clock _end_clock;
        [FieldOffset(37)]
        private fixed byte _qbt[25];
        [FieldOffset(62)]
        private fixed byte _price[30];
        [FieldOffset(92)]
        private fixed byte _disc[20];
        [FieldOffset(112)]
        private fixed byte _inner_price[6];
        [FieldOffset(118)]
        private fixed byte _comment[30];
        [FieldOffset(148)]
        private fixed byte _inner_margin[4];
        [FieldOffset(152)]
        private byte _csr_type;
        [FieldOffset(153)]
        private Clock _created_clock;
        [FieldOffset(160)]
        private Clock _updated_clock;
        [FieldOffset(167)]
        private byte _fb1;
        [FieldOffset(168)]
        private uint _uid;
        [FieldOffset(172)]
        private fixed byte _per[2];
        [FieldOffset(174)]
        private uint _cdgrp;
        [FieldOffset(178)]
        private uint _pdgrp;
        [FieldOffset(182)]
        private ushort _sct;
        /// <summary>
        /// _sp2 fills the rest, from 184 up to the declared 256.
        /// </summary>
        [FieldOffset(184)]
        private fixed byte _sp2[72];

        #endregion

        #region Properties

        public byte Rtp { get => _rtp; set => _rtp = value; }
        /// <summary>
        /// A span property has no setter because the span is a view of the fixed buffer inside this
        /// instance. Writes through it change the struct, or only the copy it was taken from, and
        /// it must not outlive that instance. The length given to CreateSpan must equal the
        /// buffer's declared length, or the span runs into the next field.
        /// </summary>
        public Span<byte> Stk_ref { get => MemoryMarshal.CreateSpan(ref _stk_ref[0], 10); }
        public byte Stype { get => _stype; set => _stype = value; }
        public byte Sp1 { get => _sp1; set => _sp1 = value; }
        public byte Lno { get => _lno; set => _lno = value; }
        public uint Acno { get => _acno; set => _acno = value; }
        public uint Cpgrp { get => _cpgrp; set => _cpgrp = value; }
        public byte Qbd_cat { get => _qbd_cat; set => _qbd_cat = value; }
        public Clock Start_clock { get => _start_clock; set => _start_clock = value; }
        public Clock End_clock { get => _end_clock; set => _end_clock = value; }
        public Span<byte> Qbt { get => MemoryMarshal.CreateSpan(ref _qbt[0], 25); }
        public Span<byte> Price { get => MemoryMarshal.CreateSpan(ref _price[0], 30); }
        public Span<byte> Disc { get => MemoryMarshal.CreateSpan(ref _disc[0], 20); }
        public Span<byte> Inner_price { get => MemoryMarshal.CreateSpan(ref _inner_price[0], 6); }
        public Span<byte> Comment { get => MemoryMarshal.CreateSpan(ref _comment[0], 30); }
        public Span<byte> Inner_margin { get => MemoryMarshal.CreateSpan(ref _inner_margin[0], 4); }
        public byte Csr_type { get => _csr_type; set => _csr_type = value; }
        public Clock Created_clock { get => _created_clock; set => _created_clock = value; }
        public Clock Updated_clock { get => _updated_clock; set => _updated_clock = value; }
        /// <summary>
        /// Fb1_0 through Fb1_7 each map to one bit of _fb1, from mask 0x1 up to 0x80; Fb1_3, for
        /// example, uses 0x8.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0x1); set => Bit.Set(ref _fb1, 0x1, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0x2); set => Bit.Set(ref _fb1, 0x2, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0x4); set => Bit.Set(ref _fb1, 0x4, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0x8); set => Bit.Set(ref _fb1, 0x8, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0x10); set => Bit.Set(ref _fb1, 0x10, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0x20); set => Bit.Set(ref _fb1, 0x20, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 0x40); set => Bit.Set(ref _fb1, 0x40, value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 0x80); set => Bit.Set(ref _fb1, 0x80, value); }
        public uint Uid { get => _uid; set => _uid = value; }
        public Span<byte> Per { get => MemoryMarshal.CreateSpan(ref _per[0], 2); }
        public uint Cdgrp { get => _cdgrp; set => _cdgrp = value; }
        public uint Pdgrp { get => _pdgrp; set => _pdgrp = value; }
        public ushort Sct { get => _sct; set => _sct = value; }
        public Span<byte> Sp2 { get => MemoryMarshal.CreateSpan(ref _sp2[0], 72); }

        #endregion
    }
}
