/*
 * Lays out a 128-byte record as one byte field followed by byte-array fields at fixed offsets.
 * Each array is read and written through a span that points into this struct instance. Sp1 fills
 * the remainder so the named fields and Sp1 together make exactly 128 bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.MemoryMarshal;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = sizeof(byte) * 128)]
    internal unsafe struct TXAC_STF0
    {
        [FieldOffset(0)]
        private byte _loc;
        [FieldOffset(1)]
        private fixed byte _pgc[2];
        [FieldOffset(3)]
        private fixed byte _binno[10];
        [FieldOffset(13)]
        private fixed byte _sref[10];
        /// <summary>
        /// Aref is the widest named field, covering bytes 23 to 52.
        /// </summary>
        [FieldOffset(23)]
        private fixed byte _aref[30];
        [FieldOffset(53)]
        private fixed byte _soh[5];
        /// <summary>
        /// 58 + 70 = 128, so any change to a named field's length must be offset by Sp1.
        /// </summary>
        [FieldOffset(58)]
        private fixed byte _sp1[70];

        public byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Pgc => CreateSpan<byte>(ref _pgc[0], 2);
        public Span<byte> Binno => CreateSpan<byte>(ref _binno[0], 10);
        public Span<byte> Sref => CreateSpan<byte>(ref _sref[0], 10);
        public Span<byte> Aref => CreateSpan<byte>(ref _aref[0], 30);
        public Span<byte> Soh => CreateSpan<byte>(ref _soh[0], 5);
        public Span<byte> Sp1 => CreateSpan<byte>(ref _sp1[0], 70);
    }
}
