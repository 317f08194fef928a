/*
 * Lays out a fixed 128-byte record as byte fields packed back to back at explicit offsets, with no
 * gaps. Each multi-byte field is exposed as a Span over the struct's own storage, and the single
 * byte at offset 6 through a plain property.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal struct TXAP_EDF6
    {
        /// <summary>
        /// The declared Size makes this nested struct occupy 6 bytes though it holds one byte
        /// field, and the span covers the rest.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 6)]
        [UnsafeValueType]
        public struct RefBuffer { public byte FixedElementField; }
        [FieldOffset(0)] private RefBuffer _ref;
        /// <summary>
        /// The span aliases this instance's storage, so writes reach the struct only when the
        /// property is read from a variable, not from a copy.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 6);
        [FieldOffset(6)] private byte _code;
        public byte Code { get => _code; set => _code = value; }
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct RndbfBuffer { public byte FixedElementField; }
        [FieldOffset(7)] private RndbfBuffer _rndbf;
        public Span<byte> Rndbf => MemoryMarshal.CreateSpan(ref _rndbf.FixedElementField, 5);
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct RndtpBuffer { public byte FixedElementField; }
        [FieldOffset(12)] private RndtpBuffer _rndtp;
        public Span<byte> Rndtp => MemoryMarshal.CreateSpan(ref _rndtp.FixedElementField, 5);
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct RndcfBuffer { public byte FixedElementField; }
        [FieldOffset(17)] private RndcfBuffer _rndcf;
        public Span<byte> Rndcf => MemoryMarshal.CreateSpan(ref _rndcf.FixedElementField, 5);
        [StructLayout(LayoutKind.Sequential, Size = 5)]
        [UnsafeValueType]
        public struct NetpyBuffer { public byte FixedElementField; }
        [FieldOffset(22)] private NetpyBuffer _netpy;
        public Span<byte> Netpy => MemoryMarshal.CreateSpan(ref _netpy.FixedElementField, 5);
        /// <summary>
        /// 27 + 101 = 128, so this field fills the record to its declared size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 101)]
        [UnsafeValueType]
        public struct Sp1Buffer { public byte FixedElementField; }
        [FieldOffset(27)] private Sp1Buffer _sp1;
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 101);
    }
}
