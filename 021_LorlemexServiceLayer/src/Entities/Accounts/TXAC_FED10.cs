/*
 * Lays out a 512-byte feed record with the shared 14-byte head, then a 2-byte Manu, a 6-byte Ship
 * block, Avail and Cond bytes, a two-flag byte and 487 trailing bytes in Sp1. Properties read and
 * write the stored fields directly, and spans view the struct's own buffers.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED10
    {
        [FieldOffset(0)]private byte _site;
        [FieldOffset(1)]private ushort _ftype;
        [FieldOffset(3)]private byte _itype;
        [FieldOffset(4)]private fixed byte _ref[10];
        /// <summary>
        /// Manu is a 2-byte value here at offset 14, unlike the 1-byte Manu at 71 in FED1.
        /// </summary>
        [FieldOffset(14)]private ushort _manu;
        [FieldOffset(16)]private fixed byte _ship[6];
        [FieldOffset(22)]private byte _avail;
        [FieldOffset(23)]private byte _cond;
        /// <summary>
        /// _flg comes after Avail and Cond here, at 24. Flg_0 and Flg_1 pass 1 and 2 to the Bit
        /// helpers.
        /// </summary>
        [FieldOffset(24)]private byte _flg;
        /// <summary>
        /// 25 + 487 = 512, so Sp1 ends the record exactly at the declared Size.
        /// </summary>
        [FieldOffset(25)]private fixed byte _sp1[487];

        public byte Site
        {
            get { return _site; }
            set { _site = value; }
        }

        public ushort Ftype
        {
            get { return _ftype; }
            set { _ftype = value; }
        }

        public byte Itype
        {
            get { return _itype; }
            set { _itype = value; }
        }

        public Span<byte> Ref
        {
            get { return MemoryMarshal.CreateSpan(ref _ref[0], 10); }
        }

        public ushort Manu
        {
            get { return _manu; }
            set { _manu = value; }
        }

        public Span<byte> Ship
        {
            get { return MemoryMarshal.CreateSpan(ref _ship[0], 6); }
        }

        public byte Avail
        {
            get { return _avail; }
            set { _avail = value; }
        }

        public byte Cond
        {
            get { return _cond; }
            set { _cond = value; }
        }

        public bool Flg_0
        {
            get { return Kernel.Datatypes.Bit.IsSet(_flg, 1); }
            set { Kernel.Datatypes.Bit.Set(ref _flg, 1, value); }
        }

        public bool Flg_1
        {
            get { return Kernel.Datatypes.Bit.IsSet(_flg, 2); }
            set { Kernel.Datatypes.Bit.Set(ref _flg, 2, value); }
        }

        public Span<byte> Sp1
        {
            get { return MemoryMarshal.CreateSpan(ref _sp1[0], 487); }
        }
    }
}
