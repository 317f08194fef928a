/*
 * Maps a 128-byte record onto fixed byte offsets so it can be moved as raw memory, and wraps each
 * field in a property. Scalars and flag bits are copied in and out by value, while the fixed byte
 * buffers are handed out as spans over the struct's own storage, so writing through a span edits
 * the record in place.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// TXAC_VSL0 record, as its model uses it. The members and their types are those of the
    /// model; the widths of the spans and text fields, and the 128-byte size, are not given in
    /// the code and are set here: amounts 6 bytes (as Minord in TXAC_SUP1), references 10.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_VSL0
    {
        /// <summary>
        /// Offsets run back to back with no padding. For example, _ebcsc at 3 follows three
        /// one-byte fields, so the uint fields sit unaligned, which explicit layout allows.
        /// </summary>
        [FieldOffset(0)] private byte _site;
        [FieldOffset(1)] private byte _ledger;
        /// <summary>
        /// Holds five flags in its low bits, 0x01 to 0x10, each read and written by one Flg1
        /// property; the top three bits have no property.
        /// </summary>
        [FieldOffset(2)] private byte _flg1;
        [FieldOffset(3)] private uint _ebcsc;
        [FieldOffset(7)] private uint _ebcscnv;
        [FieldOffset(11)] private byte _ebcgc;
        [FieldOffset(12)] private byte _ebosc;
        [FieldOffset(13)] private uint _ebrat;
        [FieldOffset(17)] private ushort _ebovbd;
        [FieldOffset(19)] private fixed byte _cuscl[6];
        [FieldOffset(25)] private fixed byte _minord[6];
        [FieldOffset(31)] private uint _pubacc;
        [FieldOffset(35)] private fixed byte _freegamt[6];
        [FieldOffset(41)] private fixed byte _freegref[10];
        [FieldOffset(51)] private fixed byte _carref[10];
        [FieldOffset(61)] private fixed byte _spare[20];
        [FieldOffset(81)] private byte _ebdep;
        [FieldOffset(82)] private byte _ebccc;
        [FieldOffset(83)] private byte _ebdms;
        /// <summary>
        /// Ends the record: 84 plus 44 reaches exactly the declared size of 128.
        /// </summary>
        [FieldOffset(84)] private fixed byte _sp1[44];

        public byte Site { get => _site; set => _site = value; }
        public byte Ledger { get => _ledger; set => _ledger = value; }
        /// <summary>
        /// The field is passed by ref so Bit.Set can update the stored byte itself rather than a
        /// copy.
        /// </summary>
        public bool Flg1_0 { get => Bit.IsSet(_flg1, 0x01); set => Bit.Set(ref _flg1, 0x01, value); }
        public bool Flg1_1 { get => Bit.IsSet(_flg1, 0x02); set => Bit.Set(ref _flg1, 0x02, value); }
        public bool Flg1_2 { get => Bit.IsSet(_flg1, 0x04); set => Bit.Set(ref _flg1, 0x04, value); }
        public bool Flg1_3 { get => Bit.IsSet(_flg1, 0x08); set => Bit.Set(ref _flg1, 0x08, value); }
        public bool Flg1_4 { get => Bit.IsSet(_flg1, 0x10); set => Bit.Set(ref _flg1, 0x10, value); }
        public uint Ebcsc { get => _ebcsc; set => _ebcsc = value; }
        public uint Ebcscnv { get => _ebcscnv; set => _ebcscnv = value; }
        public byte Ebcgc { get => _ebcgc; set => _ebcgc = value; }
        public byte Ebosc { get => _ebosc; set => _ebosc = value; }
        public uint Ebrat { get => _ebrat; set => _ebrat = value; }
        public ushort Ebovbd { get => _ebovbd; set => _ebovbd = value; }
        /// <summary>
        /// The span starts at the buffer's first byte and covers its declared width, six here. It
        /// points into the struct instance the property was read from, so on a copy it edits the
        /// copy.
        /// </summary>
        public Span<byte> Cuscl => MemoryMarshal.CreateSpan(ref _cuscl[0], 6);
        public Span<byte> Minord => MemoryMarshal.CreateSpan(ref _minord[0], 6);
        public uint Pubacc { get => _pubacc; set => _pubacc = value; }
        public Span<byte> Freegamt => MemoryMarshal.CreateSpan(ref _freegamt[0], 6);
        public Span<byte> Freegref => MemoryMarshal.CreateSpan(ref _freegref[0], 10);
        public Span<byte> Carref => MemoryMarshal.CreateSpan(ref _carref[0], 10);
        public Span<byte> SPARE => MemoryMarshal.CreateSpan(ref _spare[0], 20);
        public byte Ebdep { get => _ebdep; set => _ebdep = value; }
        public byte Ebccc { get => _ebccc; set => _ebccc = value; }
        public byte Ebdms { get => _ebdms; set => _ebdms = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 44);
    }
}
