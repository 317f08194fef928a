/*
 * Lays out a 128-byte record with explicit offsets: a one-byte Ktp, three fixed byte runs for Kid,
 * Kobj and Ksq, two uint fields, a 12-byte rdata union at offset 88, and 28 trailing raw bytes.
 * Byte runs are returned as spans over the struct's own memory, and rdata is a public field, so
 * its views are edited in place.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_PRV0
    {
        [FieldOffset(0)] private byte _ktp;
        [FieldOffset(1)] private fixed byte _kid[64];
        [FieldOffset(65)] private fixed byte _kobj[12];
        [FieldOffset(77)] private fixed byte _ksq[3];
        [FieldOffset(80)] private uint _deny;
        [FieldOffset(84)] private uint _rtype;

        [FieldOffset(88)] public TXAC_PRV0_RDATA rdata;

        [FieldOffset(100)] private fixed byte _sp1[28];

        public byte Ktp { get { return _ktp; } set { _ktp = value; } }
        public Span<byte> Kid { get { return MemoryMarshal.CreateSpan<byte>(ref _kid[0], 64); } }
        public Span<byte> Kobj { get { return MemoryMarshal.CreateSpan<byte>(ref _kobj[0], 12); } }
        public Span<byte> Ksq { get { return MemoryMarshal.CreateSpan<byte>(ref _ksq[0], 3); } }
        public uint Deny { get { return _deny; } set { _deny = value; } }
        public uint Rtype { get { return _rtype; } set { _rtype = value; } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 28); } }

        /// <summary>
        /// B, dw2 and store all start at offset 0, so they are three readings of the same 12 bytes.
        /// On a little-endian machine B is the low 16 bits of dw2.Lo and store.Type, so Lo =
        /// 0x00010002 reads back as B = 2.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 12)]
        public unsafe struct TXAC_PRV0_RDATA
        {
            [FieldOffset(0)] private ushort _b;
            [FieldOffset(0)] public TXAC_PRV0_RDATA_DW2 dw2;
            [FieldOffset(0)] public TXAC_PRV0_RDATA_STORE store;

            public ushort B { get { return _b; } set { _b = value; } }

            [StructLayout(LayoutKind.Explicit, Size = 8)]
            public unsafe struct TXAC_PRV0_RDATA_DW2
            {
                [FieldOffset(0)] private uint _lo;
                [FieldOffset(4)] private uint _hi;

                public uint Lo { get { return _lo; } set { _lo = value; } }
                public uint Hi { get { return _hi; } set { _hi = value; } }
            }

            [StructLayout(LayoutKind.Explicit, Size = 12)]
            public unsafe struct TXAC_PRV0_RDATA_STORE
            {
                /// <summary>
                /// Ugid covers bytes 4 to 11 of rdata, so its first four bytes are the same memory
                /// as dw2.Hi.
                /// </summary>
                [FieldOffset(0)] private uint _type;
                [FieldOffset(4)] private fixed byte _ugid[8];

                public uint Type { get { return _type; } set { _type = value; } }
                public Span<byte> Ugid { get { return MemoryMarshal.CreateSpan<byte>(ref _ugid[0], 8); } }
            }
        }
    }
}
