/*
 * Lays out a 128-byte block as a six-byte Ref, a Code byte, five consecutive five-byte buffers
 * from offset 7 to 31, one Date2 at offset 32 and a 93-byte buffer filling the rest. Buffers come
 * back as spans over the struct's own storage, and the scalar fields use get/set properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EDF3
    {
        [FieldOffset(0)]
        private fixed byte _ref[6]; //length = 6
        [FieldOffset(6)]
        private byte _code;
        [FieldOffset(7)]
        private fixed byte _pretx[5]; //length = 5
        [FieldOffset(12)]
        private fixed byte _taxpr[5]; //length = 5
        [FieldOffset(17)]
        private fixed byte _taxnc[5]; //length = 5
        [FieldOffset(22)]
        private fixed byte _sc60p[5]; //length = 5
        [FieldOffset(27)]
        private fixed byte _sc60t[5]; //length = 5
        /// <summary>
        /// The next field starts at 35, leaving three bytes for this Date2; the Sc60d property
        /// copies the value in and out rather than exposing the stored bytes.
        /// </summary>
        [FieldOffset(32)]
        private Date2 _sc60d;
        [FieldOffset(35)]
        private fixed byte _sp1[93]; //length = 93

        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6); //length = 6
        public byte Code { get => _code; set => _code = value; }
        public Span<byte> Pretx => MemoryMarshal.CreateSpan(ref _pretx[0], 5); //length = 5
        public Span<byte> Taxpr => MemoryMarshal.CreateSpan(ref _taxpr[0], 5); //length = 5
        public Span<byte> Taxnc => MemoryMarshal.CreateSpan(ref _taxnc[0], 5); //length = 5
        public Span<byte> Sc60p => MemoryMarshal.CreateSpan(ref _sc60p[0], 5); //length = 5
        public Span<byte> Sc60t => MemoryMarshal.CreateSpan(ref _sc60t[0], 5); //length = 5
        public Date2 Sc60d { get => _sc60d; set => _sc60d = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 93); //length = 93
    }
}
