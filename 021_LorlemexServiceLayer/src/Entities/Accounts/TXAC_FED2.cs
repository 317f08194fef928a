/*
 * Lays out a 512-byte feed record: the shared 14-byte head, a three-flag byte, four 2-byte codes
 * (Cat, Typeos, Typeca, Manu), Avail and Cond, a 50-byte Delt and a 6-byte Ship block, then 431
 * bytes of Sp1. Scalar properties read and write the fields in place, and span properties give
 * writable views over the fixed buffers.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED2
    {
        [FieldOffset(0)]private byte _site;
        [FieldOffset(1)]private ushort _ftype;
        [FieldOffset(3)]private byte _itype;
        [FieldOffset(4)]private fixed byte _ref[10];
        [FieldOffset(14)]private byte _flg;
        /// <summary>
        /// The four ushort fields run back to back at 15, 17, 19 and 21, all odd offsets, which
        /// explicit layout permits. Each is read in native byte order.
        /// </summary>
        [FieldOffset(15)]private ushort _cat;
        [FieldOffset(17)]private ushort _typeos;
        [FieldOffset(19)]private ushort _typeca;
        [FieldOffset(21)]private ushort _manu;
        [FieldOffset(23)]private byte _avail;
        [FieldOffset(24)]private byte _cond;
        /// <summary>
        /// Delt comes before Ship here (25, then 75), the reverse of FED1, where Ship is at 79 and
        /// Delt at 85, so the two layouts do not share these offsets.
        /// </summary>
        [FieldOffset(25)]private fixed byte _delt[50];
        [FieldOffset(75)]private fixed byte _ship[6];
        /// <summary>
        /// 81 + 431 = 512 keeps the record at its declared Size, so widening an earlier field means
        /// shrinking Sp1 by the same amount.
        /// </summary>
        [FieldOffset(81)]private fixed byte _sp1[431];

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

        public bool Flg_2
        {
            get { return Kernel.Datatypes.Bit.IsSet(_flg, 4); }
            set { Kernel.Datatypes.Bit.Set(ref _flg, 4, value); }
        }

        public ushort Cat
        {
            get { return _cat; }
            set { _cat = value; }
        }

        public ushort Typeos
        {
            get { return _typeos; }
            set { _typeos = value; }
        }

        public ushort Typeca
        {
            get { return _typeca; }
            set { _typeca = value; }
        }

        public ushort Manu
        {
            get { return _manu; }
            set { _manu = value; }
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

        public Span<byte> Delt
        {
            get { return MemoryMarshal.CreateSpan(ref _delt[0], 50); }
        }

        public Span<byte> Ship
        {
            get { return MemoryMarshal.CreateSpan(ref _ship[0], 6); }
        }

        public Span<byte> Sp1
        {
            get { return MemoryMarshal.CreateSpan(ref _sp1[0], 431); }
        }
    }
}
