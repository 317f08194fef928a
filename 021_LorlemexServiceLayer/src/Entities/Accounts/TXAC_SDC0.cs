/*
 * Lays out a 256-byte record at explicit byte offsets. Scalar fields sit behind plain get/set
 * properties, nine fixed buffers are exposed as spans over the struct's own bytes, and one field
 * holds a Time value. Three flag bits are read and written through Bit. The properties only pass
 * values through, with no range checks.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe struct TXAC_SDC0
    {
        [FieldOffset(0)]
        private byte _type;

        [FieldOffset(1)]
        private byte _lno;

        /// <summary>
        /// _acc is a uint at offset 2, after two single bytes, so it is not four-byte aligned;
        /// _rlpr likewise starts at offset 7.
        /// </summary>
        [FieldOffset(2)]
        private uint _acc;

        [FieldOffset(6)]
        private byte _dms;

        [FieldOffset(7)]
        private ushort _rlpr;

        [FieldOffset(9)]
        private fixed byte _dch[5];

        [FieldOffset(14)]
        private fixed byte _cdesc[60];

        /// <summary>
        /// _lvalue, _uvalue, _lweight and _uweight are four consecutive 6-byte buffers at 74, 80,
        /// 86 and 92, ending where _stkref begins at 98.
        /// </summary>
        [FieldOffset(74)]
        private fixed byte _lvalue[6];

        [FieldOffset(80)]
        private fixed byte _uvalue[6];

        [FieldOffset(86)]
        private fixed byte _lweight[6];

        [FieldOffset(92)]
        private fixed byte _uweight[6];

        [FieldOffset(98)]
        private fixed byte _stkref[10];

        /// <summary>
        /// The layout leaves three bytes for Time, from 108 up to _ctype at 111.
        /// </summary>
        [FieldOffset(108)]
        private Time _cutoff;

        [FieldOffset(111)]
        private byte _ctype;

        [FieldOffset(112)]
        private fixed byte _pct[3];

        [FieldOffset(115)]
        private byte _fb1;

        [FieldOffset(116)]
        private byte _newdms;

        [FieldOffset(117)]
        private byte _pomdms;

        [FieldOffset(118)]
        private byte _lsgc;

        [FieldOffset(119)]
        private byte _usgc;

        /// <summary>
        /// _sp1 covers bytes 120 to 256, 136 in all, so the declared fields fill the fixed size
        /// exactly.
        /// </summary>
        [FieldOffset(120)]
        private fixed byte _sp1[136];

        public byte Type { get => _type; set => _type = value; }
        public byte Lno { get => _lno; set => _lno = value; }
        public uint Acc { get => _acc; set => _acc = value; }
        public byte Dms { get => _dms; set => _dms = value; }
        public ushort Rlpr { get => _rlpr; set => _rlpr = value; }
        /// <summary>
        /// Spans are built over this instance's bytes, so filling Cdesc writes into the struct
        /// itself; an index of 60 or more throws rather than spilling into _lvalue.
        /// </summary>
        public Span<byte> Dch => MemoryMarshal.CreateSpan(ref _dch[0], 5);
        public Span<byte> Cdesc => MemoryMarshal.CreateSpan(ref _cdesc[0], 60);
        public Span<byte> Lvalue => MemoryMarshal.CreateSpan(ref _lvalue[0], 6);
        public Span<byte> Uvalue => MemoryMarshal.CreateSpan(ref _uvalue[0], 6);
        public Span<byte> Lweight => MemoryMarshal.CreateSpan(ref _lweight[0], 6);
        public Span<byte> Uweight => MemoryMarshal.CreateSpan(ref _uweight[0], 6);
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);
        public Time Cutoff { get => _cutoff; set => _cutoff = value; }

        public byte Ctype
        {
            get => _ctype;
            set => _ctype = value;
        }

        public Span<byte> Pct => MemoryMarshal.CreateSpan(ref _pct[0], 3);
        /// <summary>
        /// Fb1_0 to Fb1_2 use masks 1, 2 and 4 of _fb1; bits 3 to 7 have no property.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 0b00_0001); set => Bit.Set(ref _fb1, 0b00_0001, value); }
        public bool Fb1_1 { get => Bit.IsSet(_fb1, 0b00_0010); set => Bit.Set(ref _fb1, 0b00_0010, value); }
        public bool Fb1_2 { get => Bit.IsSet(_fb1, 0b00_0100); set => Bit.Set(ref _fb1, 0b00_0100, value); }

        public byte Newdms
        {
            get => _newdms;
            set => _newdms = value;
        }

        public byte Pomdms
        {
            get => _pomdms;
            set => _pomdms = value;
        }

        public byte Lsgc
        {
            get => _lsgc;
            set => _lsgc = value;
        }

        public byte Usgc
        {
            get => _usgc;
            set => _usgc = value;
        }

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 136);
    }
}
