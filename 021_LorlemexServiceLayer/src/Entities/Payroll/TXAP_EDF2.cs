/*
 * Lays out a fixed 128-byte block as named fields at explicit byte offsets, with a property for
 * each field. Multi-byte fields are fixed byte buffers, returned as spans over the struct's own
 * storage. Single bytes use plain properties, and three booleans share the one byte at offset 7.
 * The fields follow one another without gaps or overlap from offset 0, so the declared Size equals
 * the sum of their lengths. The first seven bytes, Ref and Code, sit at the same offsets as in the
 * other three structs here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// Explicit layout with Size = 128 fixes the block's size, so changing any field length means
    /// moving every later FieldOffset to keep the fields ending exactly at 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EDF2
    {
        [FieldOffset(0)]
        private fixed byte _ref[6]; //length = 6
        [FieldOffset(6)]
        private byte _code;
        [FieldOffset(7)]
        private byte _flags;
        [FieldOffset(8)]
        private fixed byte _lelpd[3]; //length = 3
        [FieldOffset(11)]
        private fixed byte _eetpd[4]; //length = 4
        [FieldOffset(15)]
        private fixed byte _sp1[4]; //length = 4
        [FieldOffset(19)]
        private fixed byte _uelpd[5]; //length = 5
        [FieldOffset(24)]
        private fixed byte _eecpd[5]; //length = 5
        [FieldOffset(29)]
        private fixed byte _ercpd[5]; //length = 5
        [FieldOffset(34)]
        private fixed byte _sp2[6]; //length = 6
        [FieldOffset(40)]
        private fixed byte _lelyr[2]; //length = 2
        [FieldOffset(42)]
        private fixed byte _eetyr[3]; //length = 3
        [FieldOffset(45)]
        private fixed byte _sp3[3]; //length = 3
        [FieldOffset(48)]
        private fixed byte _uelyr[4]; //length = 4
        [FieldOffset(52)]
        private fixed byte _eecyr[4]; //length = 4
        [FieldOffset(56)]
        private fixed byte _ercyr[4]; //length = 4
        [FieldOffset(60)]
        private fixed byte _eeryr[2]; //length = 2
        [FieldOffset(62)]
        private fixed byte _erryr[2]; //length = 2
        [FieldOffset(64)]
        private fixed byte _geytd[5]; //length = 5
        [FieldOffset(69)]
        private fixed byte _sp4[59]; //length = 59

        /// <summary>
        /// CreateSpan starting at element 0 of the fixed buffer gives a span over this instance's
        /// own bytes, so writes through it change the struct; reading the property on a copy edits
        /// only that copy.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6); //length = 6
        public byte Code { get => _code; set => _code = value; }
        /// <summary>
        /// Bit.Set receives _flags by ref, so the write lands in the struct field.
        /// </summary>
        public bool Flags_0 { get => Bit.IsSet(_flags, 1); set => Bit.Set(ref _flags, 1, value); }
        /// <summary>
        /// Flags_0, Flags_1 and Flags_2 pass 1, 2 and 4, one power of two each, so the three
        /// properties address separate bits of the same _flags byte.
        /// </summary>
        public bool Flags_1 { get => Bit.IsSet(_flags, 2); set => Bit.Set(ref _flags, 2, value); }
        public bool Flags_2 { get => Bit.IsSet(_flags, 4); set => Bit.Set(ref _flags, 4, value); }
        public Span<byte> Lelpd => MemoryMarshal.CreateSpan(ref _lelpd[0], 3); //length = 3
        public Span<byte> Eetpd => MemoryMarshal.CreateSpan(ref _eetpd[0], 4); //length = 4
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4); //length = 4
        public Span<byte> Uelpd => MemoryMarshal.CreateSpan(ref _uelpd[0], 5); //length = 5
        public Span<byte> Eecpd => MemoryMarshal.CreateSpan(ref _eecpd[0], 5); //length = 5
        public Span<byte> Ercpd => MemoryMarshal.CreateSpan(ref _ercpd[0], 5); //length = 5
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 6); //length = 6
        public Span<byte> Lelyr => MemoryMarshal.CreateSpan(ref _lelyr[0], 2); //length = 2
        public Span<byte> Eetyr => MemoryMarshal.CreateSpan(ref _eetyr[0], 3); //length = 3
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 3); //length = 3
        public Span<byte> Uelyr => MemoryMarshal.CreateSpan(ref _uelyr[0], 4); //length = 4
        public Span<byte> Eecyr => MemoryMarshal.CreateSpan(ref _eecyr[0], 4); //length = 4
        public Span<byte> Ercyr => MemoryMarshal.CreateSpan(ref _ercyr[0], 4); //length = 4
        public Span<byte> Eeryr => MemoryMarshal.CreateSpan(ref _eeryr[0], 2); //length = 2
        public Span<byte> Erryr => MemoryMarshal.CreateSpan(ref _erryr[0], 2); //length = 2
        public Span<byte> Geytd => MemoryMarshal.CreateSpan(ref _geytd[0], 5); //length = 5
        /// <summary>
        /// Sp4 covers offsets 69 through 127, since 69 + 59 = 128, the declared Size.
        /// </summary>
        public Span<byte> Sp4 => MemoryMarshal.CreateSpan(ref _sp4[0], 59); //length = 59
    }
}
