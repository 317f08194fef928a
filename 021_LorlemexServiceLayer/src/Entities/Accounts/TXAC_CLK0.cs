/*
 * Maps a 256-byte record onto members at fixed byte offsets. Numbers and single bytes are copied
 * in and out through plain properties. Each byte-array member is an inline struct whose Size
 * reserves its bytes, and its span property exposes those bytes in place. The public field u at
 * offset 22 is a 62-byte block viewed through sup.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)] // 256 bytes
    internal unsafe struct TXAC_CLK0
    {
        [FieldOffset(0)]
        private TXAC_CLK0_ref1 _ref1;
        /// <summary>
        /// The span points at this instance's own bytes, so writes through it change the record and
        /// it must not be kept longer than that instance. Its length of 10 has to match the Size of
        /// TXAC_CLK0_ref1.
        /// </summary>
        public Span<byte> Ref1 => MemoryMarshal.CreateSpan(ref this._ref1.FixedElementField, 10);

        [FieldOffset(10)]
        private TXAC_CLK0_ref2 _ref2;
        public Span<byte> Ref2 => MemoryMarshal.CreateSpan(ref this._ref2.FixedElementField, 10);

        [FieldOffset(20)]
        private byte _typ1;
        public byte Typ1 { get => this._typ1; set => this._typ1 = value; }

        [FieldOffset(21)]
        private byte _typ2;
        public byte Typ2 { get => this._typ2; set => this._typ2 = value; }

        /// <summary>
        /// Covers bytes 22 to 83, which is why Uid1 starts at 22 + 62 = 84.
        /// </summary>
        [FieldOffset(22)]
        public TXAC_CLK0_U u;

        /// <summary>
        /// Uid1 and Uid2 fill bytes 84 to 91 as two 32-bit values in the machine's byte order.
        /// </summary>
        [FieldOffset(84)]
        private uint _uid1;
        public uint Uid1 { get => this._uid1; set => this._uid1 = value; }

        [FieldOffset(88)]
        private uint _uid2;
        public uint Uid2 { get => this._uid2; set => this._uid2 = value; }

        [FieldOffset(92)]
        private TXAC_CLK0_sp1 _sp1;
        /// <summary>
        /// Covers bytes 92 to 255, since 92 + 164 = 256 fills the record to its declared size.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 164);

        [StructLayout(LayoutKind.Explicit, Size = 62)] // 62 bytes
        public unsafe struct TXAC_CLK0_U
        {
            [FieldOffset(0)]
            public TXAC_CLK0_U_SUP sup;

            [StructLayout(LayoutKind.Explicit, Size = 62)] // 62 bytes
            public unsafe struct TXAC_CLK0_U_SUP
            {
                /// <summary>
                /// Iref holds bytes 0 to 59 of the block and Conno holds bytes 60 and 61, so within
                /// the whole record Conno sits at 22 + 60 = 82.
                /// </summary>
                [FieldOffset(0)]
                private TXAC_CLK0_U_SUP_iref _iref;
                public Span<byte> Iref => MemoryMarshal.CreateSpan(ref this._iref.FixedElementField, 60);

                [FieldOffset(60)]
                private ushort _conno;
                public ushort Conno { get => this._conno; set => this._conno = value; }

                [StructLayout(LayoutKind.Sequential, Size = 60)] // 60 bytes
                [System.Runtime.CompilerServices.UnsafeValueType]
                public struct TXAC_CLK0_U_SUP_iref
                {
                    public byte FixedElementField;
                }

            }

        }

        [StructLayout(LayoutKind.Sequential, Size = 10)] // 10 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CLK0_ref1
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 10)] // 10 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CLK0_ref2
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 164)] // 164 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CLK0_sp1
        {
            public byte FixedElementField;
        }

    }
}
