/*
 * Lays out a 512-byte feed record whose first 14 bytes match the shared head of the other FED
 * layouts. The rest is split into a three-flag byte, a 50-byte File block, numeric codes, a 6-byte
 * Ship and a 50-byte Delt block, and 377 trailing bytes of Sp1. Each accessor reads or writes the
 * stored bytes directly, so a record is filled by setting properties or writing through spans, in
 * any order.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED1
    {
        [FieldOffset(0)]private byte _site;
        /// <summary>
        /// Ftype is a 2-byte value at odd offset 1, which explicit layout allows, and it is read in
        /// native byte order.
        /// </summary>
        [FieldOffset(1)]private ushort _ftype;
        [FieldOffset(3)]private byte _itype;
        [FieldOffset(4)]private fixed byte _ref[10];
        /// <summary>
        /// _flg holds Flg_0, Flg_1 and Flg_2, which differ only in the value 1, 2 or 4 passed to
        /// the Bit helpers. Each setter passes ref _flg so the helper updates the stored byte.
        /// </summary>
        [FieldOffset(14)]private byte _flg;
        [FieldOffset(15)]private byte _osd;
        [FieldOffset(16)]private fixed byte _file[50];
        /// <summary>
        /// _cat starts at 66 because _file fills offsets 16 through 65. Likewise, _typeca at 69
        /// follows the 1-byte _typeos at 68.
        /// </summary>
        [FieldOffset(66)]private ushort _cat;
        [FieldOffset(68)]private byte _typeos;
        [FieldOffset(69)]private ushort _typeca;
        /// <summary>
        /// Manu and Typeos are single bytes here but 2-byte values in FED2, and Manu is 2 bytes in
        /// FED10, so values cannot be copied between these layouts by offset.
        /// </summary>
        [FieldOffset(71)]private byte _manu;
        [FieldOffset(72)]private byte _model;
        [FieldOffset(73)]private byte _reffs;
        [FieldOffset(74)]private byte _descfs;
        [FieldOffset(75)]private byte _reffg;
        [FieldOffset(76)]private byte _descfg;
        [FieldOffset(77)]private byte _avail;
        [FieldOffset(78)]private byte _cond;
        [FieldOffset(79)]private fixed byte _ship[6];
        [FieldOffset(85)]private fixed byte _delt[50];
        /// <summary>
        /// Sp1 fills 135 + 377 = 512, closing the record at the declared Size.
        /// </summary>
        [FieldOffset(135)]private fixed byte _sp1[377];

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

        public byte Osd
        {
            get { return _osd; }
            set { _osd = value; }
        }

        public Span<byte> File
        {
            get { return MemoryMarshal.CreateSpan(ref _file[0], 50); }
        }

        public ushort Cat
        {
            get { return _cat; }
            set { _cat = value; }
        }

        public byte Typeos
        {
            get { return _typeos; }
            set { _typeos = value; }
        }

        public ushort Typeca
        {
            get { return _typeca; }
            set { _typeca = value; }
        }

        public byte Manu
        {
            get { return _manu; }
            set { _manu = value; }
        }

        public byte Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public byte Reffs
        {
            get { return _reffs; }
            set { _reffs = value; }
        }

        public byte Descfs
        {
            get { return _descfs; }
            set { _descfs = value; }
        }

        public byte Reffg
        {
            get { return _reffg; }
            set { _reffg = value; }
        }

        public byte Descfg
        {
            get { return _descfg; }
            set { _descfg = value; }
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

        public Span<byte> Ship
        {
            get { return MemoryMarshal.CreateSpan(ref _ship[0], 6); }
        }

        public Span<byte> Delt
        {
            get { return MemoryMarshal.CreateSpan(ref _delt[0], 50); }
        }

        public Span<byte> Sp1
        {
            get { return MemoryMarshal.CreateSpan(ref _sp1[0], 377); }
        }
    }
}
