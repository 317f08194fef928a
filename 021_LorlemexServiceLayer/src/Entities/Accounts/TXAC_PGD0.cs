/*
 * Maps a fixed 256-byte record onto explicitly placed fields so the whole block can be read and
 * written in place. Byte-array fields are fixed buffers exposed as Span<byte> views over the
 * struct's own storage. The two flag bytes are exposed bit by bit through Bit.IsSet and Bit.Set,
 * and the integer fields are plain get/set wrappers. No property converts or validates anything,
 * so callers alone decide what goes into each span and field.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size = 256 fixes the total length. The offsets run without gaps from 0 to 116, and _sp1
    /// covers 117 to 255 (117 + 139 = 256), so resizing any field means shifting every later offset
    /// to keep that sum.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_PGD0
    {
        [FieldOffset(0)] private fixed byte _des[15];
        /// <summary>
        /// _fb1 holds eight separate bits, which are reached only through Fb1_0 to Fb1_7.
        /// </summary>
        [FieldOffset(15)] private byte _fb1;
        /// <summary>
        /// Ten 4-byte buffers follow back to back, filling offsets 16 through 55.
        /// </summary>
        [FieldOffset(16)] private fixed byte _mmp[4];
        [FieldOffset(20)] private fixed byte _ccup[4];
        [FieldOffset(24)] private fixed byte _scup[4];
        [FieldOffset(28)] private fixed byte _rtup[4];
        [FieldOffset(32)] private fixed byte _tdup[4];
        [FieldOffset(36)] private fixed byte _mch[4];
        [FieldOffset(40)] private fixed byte _qb2up[4];
        [FieldOffset(44)] private fixed byte _qb3up[4];
        [FieldOffset(48)] private fixed byte _qb4up[4];
        [FieldOffset(52)] private fixed byte _qb5up[4];
        [FieldOffset(56)] private byte _fb2;
        /// <summary>
        /// Eight 5-byte buffers fill offsets 57 through 96; for example, _scua starts at 57 + 5 =
        /// 62.
        /// </summary>
        [FieldOffset(57)] private fixed byte _ccua[5];
        [FieldOffset(62)] private fixed byte _scua[5];
        [FieldOffset(67)] private fixed byte _rtua[5];
        [FieldOffset(72)] private fixed byte _tdua[5];
        [FieldOffset(77)] private fixed byte _qb2ua[5];
        [FieldOffset(82)] private fixed byte _qb3ua[5];
        [FieldOffset(87)] private fixed byte _qb4ua[5];
        [FieldOffset(92)] private fixed byte _qb5ua[5];
        /// <summary>
        /// From here the integers sit at offsets that are not multiples of their size, such as _sst
        /// at 99, and are stored in the machine's native byte order with no conversion. _minlife
        /// and _dqvp take two bytes each, and the uint fields take four.
        /// </summary>
        [FieldOffset(97)] private ushort _minlife;
        [FieldOffset(99)] private uint _sst;
        [FieldOffset(103)] private uint _ast;
        [FieldOffset(107)] private uint _minfeed;
        [FieldOffset(111)] private ushort _dqvp;
        [FieldOffset(113)] private uint _schema;
        [FieldOffset(117)] private fixed byte _sp1[139];
        /// <summary>
        /// Each span aliases this instance's bytes, so writes through it change the record itself.
        /// A span taken from a copy of the struct changes only that copy.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
        /// <summary>
        /// Bit n of _fb1 uses the mask 1L &lt;&lt; n, so Fb1_3 uses 8. The setter passes _fb1 by
        /// ref, so the result is written back into this instance.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1L << 0); set => Bit.Set(ref _fb1, 1L << 0, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 1L << 1); set => Bit.Set(ref _fb1, 1L << 1, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 1L << 2); set => Bit.Set(ref _fb1, 1L << 2, value); }
        public bool Fb1_3 { get => Bit.IsSet(_fb1, 1L << 3); set => Bit.Set(ref _fb1, 1L << 3, value); }
        public bool Fb1_4 { get => Bit.IsSet(_fb1, 1L << 4); set => Bit.Set(ref _fb1, 1L << 4, value); }
        public bool Fb1_5 { get => Bit.IsSet(_fb1, 1L << 5); set => Bit.Set(ref _fb1, 1L << 5, value); }
        public bool Fb1_6 { get => Bit.IsSet(_fb1, 1L << 6); set => Bit.Set(ref _fb1, 1L << 6, value); }
        public bool Fb1_7 { get => Bit.IsSet(_fb1, 1L << 7); set => Bit.Set(ref _fb1, 1L << 7, value); }
        public Span<byte> Mmp => MemoryMarshal.CreateSpan(ref _mmp[0], 4);
        public Span<byte> Ccup => MemoryMarshal.CreateSpan(ref _ccup[0], 4);
        public Span<byte> Scup => MemoryMarshal.CreateSpan(ref _scup[0], 4);
        public Span<byte> Rtup => MemoryMarshal.CreateSpan(ref _rtup[0], 4);
        public Span<byte> Tdup => MemoryMarshal.CreateSpan(ref _tdup[0], 4);
        public Span<byte> Mch => MemoryMarshal.CreateSpan(ref _mch[0], 4);
        public Span<byte> Qb2up => MemoryMarshal.CreateSpan(ref _qb2up[0], 4);
        public Span<byte> Qb3up => MemoryMarshal.CreateSpan(ref _qb3up[0], 4);
        public Span<byte> Qb4up => MemoryMarshal.CreateSpan(ref _qb4up[0], 4);
        public Span<byte> Qb5up => MemoryMarshal.CreateSpan(ref _qb5up[0], 4);
        /// <summary>
        /// Fb2_0 to Fb2_7 do the same for _fb2 at offset 56; Fb2_7 uses mask 128.
        /// </summary>
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 1L << 0); set => Bit.Set(ref _fb2, 1L << 0, value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 1L << 1); set => Bit.Set(ref _fb2, 1L << 1, value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 1L << 2); set => Bit.Set(ref _fb2, 1L << 2, value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 1L << 3); set => Bit.Set(ref _fb2, 1L << 3, value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 1L << 4); set => Bit.Set(ref _fb2, 1L << 4, value); }
        public bool Fb2_5 { get => Bit.IsSet(_fb2, 1L << 5); set => Bit.Set(ref _fb2, 1L << 5, value); }
        public bool Fb2_6 { get => Bit.IsSet(_fb2, 1L << 6); set => Bit.Set(ref _fb2, 1L << 6, value); }
        public bool Fb2_7 { get => Bit.IsSet(_fb2, 1L << 7); set => Bit.Set(ref _fb2, 1L << 7, value); }
        public Span<byte> Ccua => MemoryMarshal.CreateSpan(ref _ccua[0], 5);
        public Span<byte> Scua => MemoryMarshal.CreateSpan(ref _scua[0], 5);
        public Span<byte> Rtua => MemoryMarshal.CreateSpan(ref _rtua[0], 5);
        public Span<byte> Tdua => MemoryMarshal.CreateSpan(ref _tdua[0], 5);
        public Span<byte> Qb2ua => MemoryMarshal.CreateSpan(ref _qb2ua[0], 5);
        public Span<byte> Qb3ua => MemoryMarshal.CreateSpan(ref _qb3ua[0], 5);
        public Span<byte> Qb4ua => MemoryMarshal.CreateSpan(ref _qb4ua[0], 5);
        public Span<byte> Qb5ua => MemoryMarshal.CreateSpan(ref _qb5ua[0], 5);
        public ushort Minlife { get => _minlife; set => _minlife = value; }
        public uint Sst { get => _sst; set => _sst = value; }
        public uint Ast { get => _ast; set => _ast = value; }
        public uint Minfeed { get => _minfeed; set => _minfeed = value; }
        public ushort Dqvp { get => _dqvp; set => _dqvp = value; }
        public uint Schema { get => _schema; set => _schema = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 139);
    }
}
