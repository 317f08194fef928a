/*
 * Overlays a fixed 256-byte record with explicit field offsets, so each property reads or writes
 * bytes at a set position. Scalars get plain getters and setters, and byte runs are exposed as
 * Span<byte> views over the struct's own storage. Two bytes are split into single-bit flags, and
 * the last six bytes hold the overlapping TXAC_PRU0_U views. Offsets run end to end from 0 to 256
 * with no gap, so resizing a field shifts every later one.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_PRU0
    {
        /// <summary>
        /// Sdat and Edat are placed 3 bytes apart, so the layout leaves exactly 3 bytes for each
        /// Date2 value.
        /// </summary>
        [FieldOffset(0)] private Date2 _sdat;
        [FieldOffset(3)] private Date2 _edat;
        [FieldOffset(6)] private fixed byte _ref[10];
        [FieldOffset(16)] private byte _lno;
        [FieldOffset(17)] private uint _acno;
        [FieldOffset(21)] private byte _grp;
        [FieldOffset(22)] private byte _osc;
        [FieldOffset(23)] private ushort _pgc;
        [FieldOffset(25)] private ushort _ebg;
        [FieldOffset(27)] private byte _sgc;
        [FieldOffset(28)] private byte _eid;
        [FieldOffset(29)] private fixed byte _lqty[5];
        [FieldOffset(34)] private fixed byte _hqty[5];
        /// <summary>
        /// Sp1 covers offsets 39 to 189 with no typed field over it.
        /// </summary>
        [FieldOffset(39)] private fixed byte _sp1[151];
        [FieldOffset(190)] private byte _fb1;
        [FieldOffset(191)] private byte _fb2;
        [FieldOffset(192)] private fixed byte _sp2[58];
        [FieldOffset(250)] public TXAC_PRU0_U u;

        public Date2 Sdat { get { return _sdat; } set { _sdat = value; } }
        public Date2 Edat { get { return _edat; } set { _edat = value; } }
        /// <summary>
        /// The span points into this struct's storage, so writes change the record in place; on a
        /// copy they change only the copy.
        /// </summary>
        public Span<byte> Ref { get { return MemoryMarshal.CreateSpan<byte>(ref _ref[0], 10); } }
        public byte Lno { get { return _lno; } set { _lno = value; } }
        public uint Acno { get { return _acno; } set { _acno = value; } }
        public byte Grp { get { return _grp; } set { _grp = value; } }
        public byte Osc { get { return _osc; } set { _osc = value; } }
        public ushort Pgc { get { return _pgc; } set { _pgc = value; } }
        public ushort Ebg { get { return _ebg; } set { _ebg = value; } }
        public byte Sgc { get { return _sgc; } set { _sgc = value; } }
        public byte Eid { get { return _eid; } set { _eid = value; } }
        public Span<byte> Lqty { get { return MemoryMarshal.CreateSpan<byte>(ref _lqty[0], 5); } }
        public Span<byte> Hqty { get { return MemoryMarshal.CreateSpan<byte>(ref _hqty[0], 5); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 151); } }
        /// <summary>
        /// Each flag property passes a one-bit mask, 1 &lt;&lt; n for suffix n, to Bit, with _fb1
        /// by ref so the setter updates this byte in place; Fb1_5, for example, uses mask 32.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, flag: 1); set => Bit.Set(ref _fb1, flag: 1, value: value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, flag: 2); set => Bit.Set(ref _fb1, flag: 2, value: value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, flag: 4); set => Bit.Set(ref _fb1, flag: 4, value: value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, flag: 8); set => Bit.Set(ref _fb1, flag: 8, value: value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, flag: 16); set => Bit.Set(ref _fb1, flag: 16, value: value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, flag: 32); set => Bit.Set(ref _fb1, flag: 32, value: value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, flag: 64); set => Bit.Set(ref _fb1, flag: 64, value: value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, flag: 128); set => Bit.Set(ref _fb1, flag: 128, value: value); }
        /// <summary>
        /// Only masks 1 to 32 are mapped for _fb2, so its top two bits (64 and 128) have no
        /// property.
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, flag: 1); set => Bit.Set(ref _fb2, flag: 1, value: value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, flag: 2); set => Bit.Set(ref _fb2, flag: 2, value: value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2, flag: 4); set => Bit.Set(ref _fb2, flag: 4, value: value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2, flag: 8); set => Bit.Set(ref _fb2, flag: 8, value: value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2, flag: 16); set => Bit.Set(ref _fb2, flag: 16, value: value); }
        public bool Fb2_5 { get => Bit.IsSet(_fb2, flag: 32); set => Bit.Set(ref _fb2, flag: 32, value: value); }
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan<byte>(ref _sp2[0], 58); } }

        /// <summary>
        /// Dis and Prc both start at offset 0, so they share memory: Dis is the first four of Prc's
        /// six bytes, and writing either changes what the other reads.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 6)]
        public unsafe struct TXAC_PRU0_U
        {
            [FieldOffset(0)] private fixed byte _dis[4];
            [FieldOffset(0)] private fixed byte _prc[6];

            public Span<byte> Dis { get { return MemoryMarshal.CreateSpan<byte>(ref _dis[0], 4); } }
            public Span<byte> Prc { get { return MemoryMarshal.CreateSpan<byte>(ref _prc[0], 6); } }
        }
    }
}
