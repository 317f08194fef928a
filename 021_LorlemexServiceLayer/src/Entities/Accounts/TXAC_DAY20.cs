using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// One 256-byte record of the day file. Explicit offsets fix each field's position, so a field
    /// must not be moved, resized or reordered without changing the stored record layout to match.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_DAY20
    {
        /// <summary>
        /// The one-byte header fields at offsets 0 to 3 are kept as raw bytes. Values range from 0
        /// to 255, and nothing here checks them.
        /// </summary>
        [FieldOffset(0)]
        private byte _perno;
        public byte Perno
        {
            get => _perno;
            set => _perno = value;
        }

        // offset: 0
        // size: 1
        // type: Integer1

        [FieldOffset(1)]
        private byte _yerno;
        public byte Yerno
        {
            get => _yerno;
            set => _yerno = value;
        }

        // offset: 1
        // size: 1
        // type: Integer1

        [FieldOffset(2)]
        private byte _sp1;
        public byte Sp1
        {
            get => _sp1;
            set => _sp1 = value;
        }

        // offset: 2
        // size: 1
        // type: Integer1

        [FieldOffset(3)]
        private byte _rtp;
        public byte Rtp
        {
            get => _rtp;
            set => _rtp = value;
        }

        // offset: 3
        // size: 1
        // type: Integer1

        [FieldOffset(4)]
        private fixed byte _txt[100];
        public Span<byte> Txt
        {
            // The span points at the bytes inside this struct instance, not at a copy. Writes
            // through it change the record in place, but only while the caller holds the struct in
            // a variable rather than a temporary copy.
            get => MemoryMarshal.CreateSpan(ref _txt[0], 100);
        }

        // offset: 4
        // size: 100
        // type: Alpha
        // initial: ''

        [FieldOffset(104)]
        private byte _fb1;
        /// <summary>
        /// Fb1_0 and Fb1_1 share the byte at offset 104, each tied to its own mask, 0x01 and 0x02.
        /// </summary>
        public bool Fb1_0
        {
            get => _fb1.IsSet(0x01);
            set => _fb1.Set(0x01, value);
        }
        // offset 104
        // mask 0x01

        public bool Fb1_1
        {
            get => _fb1.IsSet(0x02);
            set => _fb1.Set(0x02, value);
        }
        // offset 104
        // mask 0x02


        [FieldOffset(105)]
        private fixed uint _tuid[10];
        public Span<uint> Tuid
        {
            // The span length is 10 elements of uint, not bytes. Byte size is 10 * 4 = 40, which
            // the note below records.
            get => MemoryMarshal.CreateSpan(ref _tuid[0], 10);
        }

        // offset: 105
        // size: 40
        // type: Int
        // initial: [0]

        [FieldOffset(145)]
        private fixed byte _value[60];
        public Span<byte> Value
        {
            // Sixty raw bytes are returned as-is. No encoding, padding or terminator is applied on
            // read.
            get => MemoryMarshal.CreateSpan(ref _value[0], 60);
        }

        // offset: 145
        // size: 60
        // type: lkpA

        [FieldOffset(205)]
        private uint _adr_uid;
        public uint Adr_uid
        {
            // This uint sits at offset 205, which is not a multiple of 4. Explicit layout allows
            // this, and the value is read in the machine's native byte order.
            get => _adr_uid;
            set => _adr_uid = value;
        }

        // offset: 205
        // size: 4
        // type: Integer4

        [FieldOffset(209)]
        private ushort _adr_con;
        public ushort Adr_con
        {
            // This ushort starts at the odd offset 209.
            get => _adr_con;
            set => _adr_con = value;
        }

        // offset: 209
        // size: 2
        // type: Integer2

        [FieldOffset(211)]
        private fixed byte _sp2[4];
        public Span<byte> Sp2
        {
            get => MemoryMarshal.CreateSpan(ref _sp2[0], 4);
        }

        // offset: 211
        // size: 4
        // type: Alpha
        // initial: ''

        [FieldOffset(215)]
        private fixed byte _method[5];
        public Span<byte> Method
        {
            get => MemoryMarshal.CreateSpan(ref _method[0], 5);
        }

        // offset: 215
        // size: 5
        // type: Alpha
        // initial: ''

        [FieldOffset(220)]
        private fixed byte _amount[30];
        public Span<byte> Amount
        {
            // The amount is held as 30 raw bytes, not as a numeric type. Any parsing belongs to
            // the caller.
            get => MemoryMarshal.CreateSpan(ref _amount[0], 30);
        }

        // offset: 220
        // size: 30
        // type: lkpA

        [FieldOffset(250)]
        private fixed byte _change[6];
        public Span<byte> Change
        {
            // This field ends at byte 255, so it fills the record exactly up to Size = 256.
            get => MemoryMarshal.CreateSpan(ref _change[0], 6);
        }

        // offset: 250
        // size: 6
        // type: lkpA
    }
}
