/*
 * Fixed 128-byte record: a Code byte at 0, a 30-byte Des, and a 60-byte Evt_notes buffer. One-byte
 * and 16-bit scalars follow from 91 to 98, and Sp1 fills the last 29 bytes.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CET0
    {
        [FieldOffset(0)]
        private byte _code;
        public byte Code { get => _code; set => _code = value; }
        [FieldOffset(1)]
        private fixed byte _des[30];
        public Span<byte> Des { get => MemoryMarshal.CreateSpan(ref _des[0], 30); }
        /// <summary>
        /// Starts at 31 because Des takes bytes 1 to 30 after Code.
        /// </summary>
        [FieldOffset(31)]
        private fixed byte _evt_notes[60];
        public Span<byte> Evt_notes { get => MemoryMarshal.CreateSpan(ref _evt_notes[0], 60); }
        [FieldOffset(91)]
        private byte _applies;
        public byte Applies { get => _applies; set => _applies = value; }
        [FieldOffset(92)]
        private byte _level;
        public byte Level { get => _level; set => _level = value; }
        [FieldOffset(93)]
        private byte _defer;
        public byte Defer { get => _defer; set => _defer = value; }
        /// <summary>
        /// Ctype and Cgroup are 16-bit values at offsets 94 and 96, read and written in the
        /// machine's native byte order.
        /// </summary>
        [FieldOffset(94)]
        private ushort _ctype;
        public ushort Ctype { get => _ctype; set => _ctype = value; }
        [FieldOffset(96)]
        private ushort _cgroup;
        public ushort Cgroup { get => _cgroup; set => _cgroup = value; }
        [FieldOffset(98)]
        private byte _alevel;
        public byte Alevel { get => _alevel; set => _alevel = value; }
        /// <summary>
        /// Covers bytes 99 to 127, since 99 + 29 = 128.
        /// </summary>
        [FieldOffset(99)]
        private fixed byte _sp1[29];
        public Span<byte> Sp1 { get => MemoryMarshal.CreateSpan(ref _sp1[0], 29); }
    }
}
