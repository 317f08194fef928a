/*
 * Lays out a 128-byte record as explicitly placed fields. Single bytes and uints are read and
 * written directly, and byte buffers are exposed as Span<byte> views that alias the struct's own
 * storage. A Clock value is held inline, and three bits of _fb1 are exposed as booleans through
 * Bit.IsSet and Bit.Set. The struct does no checking or conversion, so the meaning of the bytes
 * rests with its callers.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_PKN0
    {
        [FieldOffset(0)] private byte _type;
        [FieldOffset(1)] private fixed byte _opid[8];
        [FieldOffset(9)] private fixed byte _stkref[10];
        [FieldOffset(19)] private byte _loc;
        [FieldOffset(20)] private fixed byte _docref[6];
        [FieldOffset(26)] private uint _sol_iid;
        [FieldOffset(30)] private fixed byte _qty[5];
        [FieldOffset(35)] private fixed byte _serial[30];
        /// <summary>
        /// _tmdt starts at 65 and the next field starts at 72, which leaves Clock 7 bytes here;
        /// with explicit layout, a larger Clock would overlap _target.
        /// </summary>
        [FieldOffset(65)] private Clock _tmdt;
        [FieldOffset(72)] private fixed byte _target[5];
        /// <summary>
        /// Only bits 0 to 2 of _fb1 have properties; bits 3 to 7 are stored but cannot be reached
        /// through this struct.
        /// </summary>
        [FieldOffset(77)] private byte _fb1;
        [FieldOffset(78)] private fixed byte _bin[10];
        [FieldOffset(88)] private byte _doctyp;
        /// <summary>
        /// _fromscm, _pickscm and _alca_nts_id sit at offsets 89, 93 and 103, which are not
        /// multiples of four, and use native byte order.
        /// </summary>
        [FieldOffset(89)] private uint _fromscm;
        [FieldOffset(93)] private uint _pickscm;
        [FieldOffset(97)] private fixed byte _reldrf[6];
        [FieldOffset(103)] private uint _alca_nts_id;
        /// <summary>
        /// _sp1 runs from 107 to 127, so 107 + 21 = 128, the declared size.
        /// </summary>
        [FieldOffset(107)] private fixed byte _sp1[21];
        public byte Type { get => _type; set => _type = value; }
        public Span<byte> Opid => MemoryMarshal.CreateSpan(ref _opid[0], 8);
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);
        public byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Docref => MemoryMarshal.CreateSpan(ref _docref[0], 6);
        public uint Sol_iid { get => _sol_iid; set => _sol_iid = value; }
        public Span<byte> Qty => MemoryMarshal.CreateSpan(ref _qty[0], 5);
        public Span<byte> Serial => MemoryMarshal.CreateSpan(ref _serial[0], 30);
        public Clock Tmdt { get => _tmdt; set => _tmdt = value; }
        public Span<byte> Target => MemoryMarshal.CreateSpan(ref _target[0], 5);
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L << 0); set => Bit.Set(ref _fb1, 1L << 0, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 1L << 1); set => Bit.Set(ref _fb1, 1L << 1, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 1L << 2); set => Bit.Set(ref _fb1, 1L << 2, value); }
        public Span<byte> Bin => MemoryMarshal.CreateSpan(ref _bin[0], 10);
        public byte Doctyp { get => _doctyp; set => _doctyp = value; }
        public uint Fromscm { get => _fromscm; set => _fromscm = value; }
        public uint Pickscm { get => _pickscm; set => _pickscm = value; }
        public Span<byte> Reldrf => MemoryMarshal.CreateSpan(ref _reldrf[0], 6);
        public uint Alca_nts_id { get => _alca_nts_id; set => _alca_nts_id = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 21);
    }
}
