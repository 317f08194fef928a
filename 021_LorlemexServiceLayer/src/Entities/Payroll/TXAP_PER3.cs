/*
 * Overlays one 512-byte record with named fields at fixed byte offsets, so a record buffer can be
 * read or written in place as this struct. Numbers and Date2 values are properties over stored
 * fields, while each raw byte area is handed out as a Span<byte> over the struct's own memory. The
 * first 100 bytes use the same offsets and field kinds as TXAP_PER4, and bytes 0 to 9 match
 * TXAP_PER21. After that come Cref, Subj, a Date2 with a two-byte partner, Pname and Cost, then
 * padding to the end.
 */
#pragma warning disable 1591

using System;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Parameters;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAP_PER3
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        /// <summary>
        /// Type and Num are stored as two-byte ushort values in the machine's native byte order,
        /// because the layout places them directly in the record's memory.
        /// </summary>
        [FieldOffset(6)]
        private ushort _type;
        public ushort Type
        {
            // The readonly getter lets calls on in parameters or readonly fields read the value
            // without the compiler first copying the whole 512-byte struct.
            readonly get { return _type; }
            set { _type = value; }
        }

        [FieldOffset(8)]
        private ushort _num;
        public ushort Num
        {
            readonly get { return _num; }
            set { _num = value; }
        }

        [FieldOffset(10)]
        private fixed byte _des[45];
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 45);

        /// <summary>
        /// Each Date2 here is paired with a two-byte span right after it (55/58, 61/64, 74/77,
        /// 87/90, 150/153). Those partners are raw bytes, so reading them is left to callers.
        /// </summary>
        [FieldOffset(55)]
        private Date2 _csdte;
        public Date2 Csdte
        {
            readonly get { return _csdte; }
            set { _csdte = value; }
        }

        [FieldOffset(58)]
        private fixed byte _cstme[2];
        public Span<byte> Cstme => MemoryMarshal.CreateSpan(ref _cstme[0], 2);

        /// <summary>
        /// Flags is exposed only as a whole byte; no bit accessors are defined for it in this
        /// struct.
        /// </summary>
        [FieldOffset(60)]
        private byte _flags;
        public byte Flags
        {
            readonly get { return _flags; }
            set { _flags = value; }
        }

        [FieldOffset(61)]
        private Date2 _cdate;
        public Date2 Cdate
        {
            readonly get { return _cdate; }
            set { _cdate = value; }
        }

        [FieldOffset(64)]
        private fixed byte _ctime[2];
        public Span<byte> Ctime => MemoryMarshal.CreateSpan(ref _ctime[0], 2);

        [FieldOffset(66)]
        private fixed byte _copid[8];
        public Span<byte> Copid => MemoryMarshal.CreateSpan(ref _copid[0], 8);

        [FieldOffset(74)]
        private Date2 _adate;
        public Date2 Adate
        {
            readonly get { return _adate; }
            set { _adate = value; }
        }

        [FieldOffset(77)]
        private fixed byte _atime[2];
        public Span<byte> Atime => MemoryMarshal.CreateSpan(ref _atime[0], 2);

        [FieldOffset(79)]
        private fixed byte _aopid[8];
        public Span<byte> Aopid => MemoryMarshal.CreateSpan(ref _aopid[0], 8);

        [FieldOffset(87)]
        private Date2 _nadte;
        public Date2 Nadte
        {
            readonly get { return _nadte; }
            set { _nadte = value; }
        }

        [FieldOffset(90)]
        private fixed byte _natme[2];
        public Span<byte> Natme => MemoryMarshal.CreateSpan(ref _natme[0], 2);

        [FieldOffset(92)]
        private fixed byte _resp[8];
        public Span<byte> Resp => MemoryMarshal.CreateSpan(ref _resp[0], 8);

        [FieldOffset(100)]
        private fixed byte _cref[10];
        public Span<byte> Cref => MemoryMarshal.CreateSpan(ref _cref[0], 10);

        [FieldOffset(110)]
        private fixed byte _subj[40];
        public Span<byte> Subj => MemoryMarshal.CreateSpan(ref _subj[0], 40);

        [FieldOffset(150)]
        private Date2 _cedte;
        public Date2 Cedte
        {
            readonly get { return _cedte; }
            set { _cedte = value; }
        }

        [FieldOffset(153)]
        private fixed byte _cetme[2];
        public Span<byte> Cetme => MemoryMarshal.CreateSpan(ref _cetme[0], 2);

        [FieldOffset(155)]
        private fixed byte _pname[30];
        public Span<byte> Pname => MemoryMarshal.CreateSpan(ref _pname[0], 30);

        [FieldOffset(185)]
        private fixed byte _cost[3];
        public Span<byte> Cost => MemoryMarshal.CreateSpan(ref _cost[0], 3);

        /// <summary>
        /// Padding from 188 to the end: 188 + 324 = 512, which fills out the declared Size.
        /// </summary>
        [FieldOffset(188)]
        private fixed byte _sp1[324];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 324);
    }
}
