/*
 * Lays out a fixed 512-byte record with each field at a set byte offset and no padding, so the
 * struct can be copied to or from raw memory as one block. Scalar fields are read and written
 * through plain properties. Bit 0 of _flg is exposed as a bool. The fixed byte arrays are exposed
 * as spans over the struct's own storage.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size fixes the total at 512 bytes. The offsets below run without gaps from 0 to 21, and Sp1
    /// fills bytes 22 to 511 (22 + 490 = 512).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED8
    {
        [FieldOffset(0)]
        private byte _site;

        /// <summary>
        /// A ushort at odd offset 1, so it is not two-byte aligned; the explicit layout keeps it
        /// there instead of padding.
        /// </summary>
        [FieldOffset(1)]
        private ushort _ftype;

        [FieldOffset(3)]
        private byte _itype;

        [FieldOffset(4)]
        private fixed byte _ref[10];

        [FieldOffset(14)]
        private ushort _brand;

        [FieldOffset(16)]
        private byte _cond;

        [FieldOffset(17)]
        private byte _flg;

        [FieldOffset(18)]
        private byte _avails;

        [FieldOffset(19)]
        private byte _availns;

        [FieldOffset(20)]
        private ushort _cat;

        [FieldOffset(22)]
        private fixed byte _sp1[490];

        public byte Site
        {
            get => _site;
            set => _site = value;
        }

        public ushort Ftype
        {
            get => _ftype;
            set => _ftype = value;
        }

        public byte Itype
        {
            get => _itype;
            set => _itype = value;
        }

        /// <summary>
        /// The span points at this instance's own bytes, so writing through it changes the struct;
        /// taken from a copy of the struct, it changes only that copy.
        /// </summary>
        public Span<byte> Ref
        {
            get => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        }

        public ushort Brand
        {
            get => _brand;
            set => _brand = value;
        }

        public byte Cond
        {
            get => _cond;
            set => _cond = value;
        }

        /// <summary>
        /// Uses mask 1, the lowest bit of _flg; the other seven bits of that byte have no property
        /// here.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 1L);
            set => Bit.Set(ref _flg, 1L, value);
        }

        public byte Avails
        {
            get => _avails;
            set => _avails = value;
        }

        public byte Availns
        {
            get => _availns;
            set => _availns = value;
        }

        public ushort Cat
        {
            get => _cat;
            set => _cat = value;
        }

        public Span<byte> Sp1
        {
            get => MemoryMarshal.CreateSpan(ref _sp1[0], 490);
        }
    }
}
