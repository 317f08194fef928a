/*
 * Describes a 512-byte record as an explicitly laid-out unmanaged struct whose fields sit at fixed
 * byte offsets. Scalar fields (byte, uint, Clock, Date2) are exposed as get/set properties that
 * copy values in and out. Multi-byte blocks are exposed as Span<byte> views over the struct's own
 * storage, and one byte is split into seven bit properties. The offsets, not the order of the
 * properties, define the record format.
 */
using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Offsets run contiguously from 0 to 257, and _sp1's 255 bytes end exactly at 512, so there is
    /// no gap or overlap. For example, _cusac occupies bytes 2 to 5 because _ttp and _sln take
    /// bytes 0 and 1.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_PAD0
    {
        [FieldOffset(0)]
        private byte _ttp;
        [FieldOffset(1)]
        private byte _sln;
        /// <summary>
        /// Explicit layout places the uint fields at unaligned offsets (2, 7, 11, 15, 238, 253).
        /// Their four bytes are read and written in the running machine's native byte order, so
        /// bytes produced under the other order would read as a different number.
        /// </summary>
        [FieldOffset(2)]
        private uint _cusac;
        [FieldOffset(6)]
        private byte _dtp;
        [FieldOffset(7)]
        private uint _pmf_rrn;
        [FieldOffset(11)]
        private uint _tuid;
        [FieldOffset(15)]
        private uint _ptuid;
        /// <summary>
        /// Offsets leave 7 bytes for each Clock (19 to 25 and 34 to 40) and 3 bytes for the Date2
        /// at 244. If either type's layout were larger than that, it would overlap the next field.
        /// </summary>
        [FieldOffset(19)]
        private Clock _sub_clock;
        [FieldOffset(26)]
        private fixed byte _sub_user[8];
        [FieldOffset(34)]
        private Clock _upd_clock;
        [FieldOffset(41)]
        private fixed byte _upd_user[8];
        [FieldOffset(49)]
        private fixed byte _axis_id[40];
        [FieldOffset(89)]
        private fixed byte _genref1[40];
        [FieldOffset(129)]
        private fixed byte _genref2[40];
        [FieldOffset(169)]
        private fixed byte _genref3[40];
        [FieldOffset(209)]
        private fixed byte _ccode[3];
        /// <summary>
        /// _value, _invoiced, _refunded and _surcharge_value are each raw 6-byte blocks; nothing in
        /// this struct decodes them, so their meaning is left to code that reads the spans.
        /// </summary>
        [FieldOffset(212)]
        private fixed byte _value[6];
        [FieldOffset(218)]
        private fixed byte _invoiced[6];
        [FieldOffset(224)]
        private fixed byte _refunded[6];
        [FieldOffset(230)]
        private byte _authmeth;
        [FieldOffset(231)]
        private fixed byte _doc_ref[6];
        /// <summary>
        /// _fb1 is driven bit by bit through Fb1_0 to Fb1_6 with masks 0x01 to 0x40; bit 0x80 has
        /// no property.
        /// </summary>
        [FieldOffset(237)]
        private byte _fb1;
        [FieldOffset(238)]
        private uint _doc_uid;
        [FieldOffset(242)]
        private byte _test_status;
        [FieldOffset(243)]
        private byte _cheque_eft_status;
        [FieldOffset(244)]
        private Date2 _date_cleared;
        [FieldOffset(247)]
        private fixed byte _surcharge_value[6];
        [FieldOffset(253)]
        private uint _release_uid;
        [FieldOffset(257)]
        private fixed byte _sp1[255];

        /// <summary>
        /// Scalar properties copy the field's value on get and overwrite it on set, unlike the span
        /// properties, which alias the underlying bytes.
        /// </summary>
        public byte Ttp { get => _ttp; set => _ttp = value; }
        public byte Sln { get => _sln; set => _sln = value; }
        public uint Cusac { get => _cusac; set => _cusac = value; }
        public byte Dtp { get => _dtp; set => _dtp = value; }
        public uint Pmf_rrn { get => _pmf_rrn; set => _pmf_rrn = value; }
        public uint Tuid { get => _tuid; set => _tuid = value; }
        public uint Ptuid { get => _ptuid; set => _ptuid = value; }
        public Clock Sub_clock { get => _sub_clock; set => _sub_clock = value; }
        /// <summary>
        /// Span properties reference element 0 of each fixed buffer, so writes through them change
        /// this struct's bytes directly. Each length matches its buffer's declared size, e.g. 40
        /// for Axis_id and the Genref fields.
        /// </summary>
        public Span<byte> Sub_user => MemoryMarshal.CreateSpan(ref _sub_user[0], 8);
        public Clock Upd_clock { get => _upd_clock; set => _upd_clock = value; }
        public Span<byte> Upd_user => MemoryMarshal.CreateSpan(ref _upd_user[0], 8);
        public Span<byte> Axis_id => MemoryMarshal.CreateSpan(ref _axis_id[0], 40);
        public Span<byte> Genref1 => MemoryMarshal.CreateSpan(ref _genref1[0], 40);
        public Span<byte> Genref2 => MemoryMarshal.CreateSpan(ref _genref2[0], 40);
        public Span<byte> Genref3 => MemoryMarshal.CreateSpan(ref _genref3[0], 40);
        public Span<byte> Ccode => MemoryMarshal.CreateSpan(ref _ccode[0], 3);
        public Span<byte> Value => MemoryMarshal.CreateSpan(ref _value[0], 6);
        public Span<byte> Invoiced => MemoryMarshal.CreateSpan(ref _invoiced[0], 6);
        public Span<byte> Refunded => MemoryMarshal.CreateSpan(ref _refunded[0], 6);
        public byte Authmeth { get => _authmeth; set => _authmeth = value; }
        public Span<byte> Doc_ref => MemoryMarshal.CreateSpan(ref _doc_ref[0], 6);
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0B_0000_0001); set => Bit.Set(ref _fb1, 0B_0000_0001, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0B_0000_0010); set => Bit.Set(ref _fb1, 0B_0000_0010, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0B_0000_0100); set => Bit.Set(ref _fb1, 0B_0000_0100, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 0B_0000_1000); set => Bit.Set(ref _fb1, 0B_0000_1000, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 0B_0001_0000); set => Bit.Set(ref _fb1, 0B_0001_0000, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 0B_0010_0000); set => Bit.Set(ref _fb1, 0B_0010_0000, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 0B_0100_0000); set => Bit.Set(ref _fb1, 0B_0100_0000, value); }
        public uint Doc_uid { get => _doc_uid; set => _doc_uid = value; }
        public byte Test_status { get => _test_status; set => _test_status = value; }
        public byte Cheque_eft_status { get => _cheque_eft_status; set => _cheque_eft_status = value; }
        public Date2 Date_cleared { get => _date_cleared; set => _date_cleared = value; }
        public Span<byte> Surcharge_value => MemoryMarshal.CreateSpan(ref _surcharge_value[0], 6);
        public uint Release_uid { get => _release_uid; set => _release_uid = value; }
        /// <summary>
        /// _sp1 covers bytes 257 to 511 and is exposed whole as a 255-byte span.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 255);
    }
}
