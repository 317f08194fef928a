/*
 * Maps a 256-byte record onto members at fixed byte offsets, ending in a 162-byte block that runs
 * to the last byte. Byte-array members are spans over inline buffers and change the record in
 * place. The other members are copied through properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)] // 256 bytes
    internal unsafe struct TXAC_CMS0
    {
        [FieldOffset(0)]
        private byte _site;
        public byte Site { get => this._site; set => this._site = value; }

        [FieldOffset(1)]
        private TXAC_CMS0_ref _ref;
        /// <summary>
        /// Covers bytes 1 to 30. The span length 30 must equal the Size of TXAC_CMS0_ref, or the
        /// span would run into Opc.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref this._ref.FixedElementField, 30);

        [FieldOffset(31)]
        private TXAC_CMS0_opc _opc;
        public Span<byte> Opc => MemoryMarshal.CreateSpan(ref this._opc.FixedElementField, 20);

        [FieldOffset(51)]
        private TXAC_CMS0_opa _opa;
        public Span<byte> Opa => MemoryMarshal.CreateSpan(ref this._opa.FixedElementField, 20);

        /// <summary>
        /// The offsets leave 7 bytes for each Clock: 71 to 77 for Datec and 78 to 84 for Datea.
        /// </summary>
        [FieldOffset(71)]
        private Clock _datec;
        public Clock Datec { get => this._datec; set => this._datec = value; }

        [FieldOffset(78)]
        private Clock _datea;
        public Clock Datea { get => this._datea; set => this._datea = value; }

        /// <summary>
        /// Parent and Uid start at 85 and 89, which are not multiples of 4. Explicit layout allows
        /// these unaligned fields, and each holds a 32-bit value in the machine's byte order.
        /// </summary>
        [FieldOffset(85)]
        private uint _parent;
        public uint Parent { get => this._parent; set => this._parent = value; }

        [FieldOffset(89)]
        private uint _uid;
        public uint Uid { get => this._uid; set => this._uid = value; }

        [FieldOffset(93)]
        private byte _flgb1;
        /// <summary>
        /// Only the value 1, the lowest bit, has a property here; the other seven bits of _flgb1
        /// are not exposed.
        /// </summary>
        public bool Flgb1_0 { get => _flgb1.IsSet(1); set => _flgb1.Set(1, value); }

        /// <summary>
        /// Covers bytes 94 to 255, since 94 + 162 = 256.
        /// </summary>
        [FieldOffset(94)]
        private TXAC_CMS0_sp1 _sp1;
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1.FixedElementField, 162);

        [StructLayout(LayoutKind.Sequential, Size = 20)] // 20 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CMS0_opa
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 20)] // 20 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CMS0_opc
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 30)] // 30 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CMS0_ref
        {
            public byte FixedElementField;
        }

        [StructLayout(LayoutKind.Sequential, Size = 162)] // 162 bytes
        [System.Runtime.CompilerServices.UnsafeValueType]
        public struct TXAC_CMS0_sp1
        {
            public byte FixedElementField;
        }

    }
}
