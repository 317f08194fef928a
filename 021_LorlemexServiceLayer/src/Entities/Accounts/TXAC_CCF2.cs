/*
 * Lays out a second 128-byte record with explicit offsets, exposing its byte runs as spans over
 * the struct's own storage, alongside a byte property and a uint property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CCF2
    {
        [FieldOffset(0x00)] private CldBuffer _cld;

        /// <summary>
        /// Rct at 0x1d, Sp1 at 0x1e and Ptr4 at 0x20 sit at the same offsets as Rct, Sp2 and Ptr4
        /// in TXAC_CCF1, while Cld spans 0x00 to 0x1c.
        /// </summary>
        [FieldOffset(0x1d)] private byte _rct;
        [FieldOffset(0x1e)] private Sp1Buffer _sp1;

        [FieldOffset(0x20)]  private uint _ptr4;

        /// <summary>
        /// The tail starts at 0x24, and its 0x5c bytes end exactly at 0x80.
        /// </summary>
        [FieldOffset(0x24)] private Sp2Buffer _sp2;

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x1d)]
        public struct CldBuffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x02)]
        public struct Sp1Buffer
        {
            public byte FixedElementField;
        }

        [UnsafeValueType] [StructLayout(LayoutKind.Sequential, Size = 0x5c)]
        public struct Sp2Buffer
        {
            public byte FixedElementField;
        }

        public Span<byte> Cld => MemoryMarshal.CreateSpan(ref _cld.FixedElementField, 0x1d);
        public byte       Rct { get => _rct;  set => _rct  = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 0x02);
        public uint       Ptr4 { get => _ptr4; set => _ptr4 = value; }
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 0x5c);
    }
}
