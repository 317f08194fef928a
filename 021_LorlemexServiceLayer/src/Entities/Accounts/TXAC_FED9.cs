/*
 * Lays out a fixed 512-byte record with fields at set byte offsets and no padding, so it can be
 * moved to or from raw memory as one block. Single bytes and the one ushort are read and written
 * through plain properties. Four bits of one flag byte are exposed as separate bools. The byte
 * arrays are exposed as spans that alias the struct's storage, so callers edit them in place
 * rather than assigning new arrays.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Fields run without gaps: Ref covers bytes 4 to 13, File 16 to 65, Ship 70 to 75, and Sp1
    /// from 81 fills the rest (81 + 431 = 512).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED9
    {
        [FieldOffset(0)]
        private byte _site;

        /// <summary>
        /// A ushort at odd offset 1, so it is not two-byte aligned; the explicit layout keeps it
        /// there.
        /// </summary>
        [FieldOffset(1)]
        private ushort _ftype;

        [FieldOffset(3)]
        private byte _itype;

        [FieldOffset(4)]
        private fixed byte _ref[10];

        /// <summary>
        /// One byte holds four flags, read by Flg_0 to Flg_3 with masks 1, 2, 4 and 8, that is bits
        /// 0 to 3; bits 4 to 7 have no property.
        /// </summary>
        [FieldOffset(14)]
        private byte _flg;

        [FieldOffset(15)]
        private byte _osd;

        [FieldOffset(16)]
        private fixed byte _file[50];

        [FieldOffset(66)]
        private byte _manu;

        [FieldOffset(67)]
        private byte _reffs;

        [FieldOffset(68)]
        private byte _prodfs;

        [FieldOffset(69)]
        private byte _descfs;

        [FieldOffset(70)]
        private fixed byte _ship[6];

        [FieldOffset(76)]
        private byte _avail;

        [FieldOffset(77)]
        private byte _cond;

        [FieldOffset(78)]
        private byte _reffg;

        [FieldOffset(79)]
        private byte _prodfg;

        [FieldOffset(80)]
        private byte _descfg;

        [FieldOffset(81)]
        private fixed byte _sp1[431];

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
        /// The span aliases this instance, so writes land in the struct; on a copy of the struct
        /// they change only the copy.
        /// </summary>
        public Span<byte> Ref
        {
            get => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        }

        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 1L);
            set => Bit.Set(ref _flg, 1L, value);
        }

        public bool Flg_1
        {
            get => Bit.IsSet(_flg, 2L);
            set => Bit.Set(ref _flg, 2L, value);
        }

        public bool Flg_2
        {
            get => Bit.IsSet(_flg, 4L);
            set => Bit.Set(ref _flg, 4L, value);
        }

        public bool Flg_3
        {
            get => Bit.IsSet(_flg, 8L);
            set => Bit.Set(ref _flg, 8L, value);
        }

        public byte Osd
        {
            get => _osd;
            set => _osd = value;
        }

        /// <summary>
        /// The span covers all 50 bytes at offsets 16 to 65; no length or end marker is kept, so
        /// callers see the whole buffer.
        /// </summary>
        public Span<byte> File
        {
            get => MemoryMarshal.CreateSpan(ref _file[0], 50);
        }

        public byte Manu
        {
            get => _manu;
            set => _manu = value;
        }

        public byte Reffs
        {
            get => _reffs;
            set => _reffs = value;
        }

        public byte Prodfs
        {
            get => _prodfs;
            set => _prodfs = value;
        }

        public byte Descfs
        {
            get => _descfs;
            set => _descfs = value;
        }

        /// <summary>
        /// Six bytes at offsets 70 to 75, exposed the same way as Ref and File.
        /// </summary>
        public Span<byte> Ship
        {
            get => MemoryMarshal.CreateSpan(ref _ship[0], 6);
        }

        public byte Avail
        {
            get => _avail;
            set => _avail = value;
        }

        public byte Cond
        {
            get => _cond;
            set => _cond = value;
        }

        public byte Reffg
        {
            get => _reffg;
            set => _reffg = value;
        }

        public byte Prodfg
        {
            get => _prodfg;
            set => _prodfg = value;
        }

        public byte Descfg
        {
            get => _descfg;
            set => _descfg = value;
        }

        /// <summary>
        /// Like the other span properties, Sp1 has no setter; its bytes change only by writing
        /// through the returned span.
        /// </summary>
        public Span<byte> Sp1
        {
            get => MemoryMarshal.CreateSpan(ref _sp1[0], 431);
        }
    }
}
