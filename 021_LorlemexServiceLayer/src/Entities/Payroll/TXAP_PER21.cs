/*
 * Maps one 512-byte record onto named fields at explicit byte offsets, so a record buffer can be
 * read or written in place as this struct without parsing each field. Numbers and Date2 values are
 * plain properties over stored fields, byte areas are handed out as Span<byte> views, and two flag
 * bits share one byte. Bytes 0 to 9 use the same Ref, Type and two-byte number layout as the other
 * Payroll record structs.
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
    internal unsafe struct TXAP_PER21
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// The span points at the struct's own storage rather than at a copy, so writes through it
        /// change this record, and the span is valid only while this instance stays where it is.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        [FieldOffset(6)]
        private ushort _type;
        public ushort Type
        {
            readonly get { return _type; }
            set { _type = value; }
        }

        [FieldOffset(8)]
        private ushort _no;
        public ushort No
        {
            readonly get { return _no; }
            set { _no = value; }
        }

        [FieldOffset(10)]
        private fixed byte _est[40];
        public Span<byte> Est => MemoryMarshal.CreateSpan(ref _est[0], 40);

        /// <summary>
        /// Fdate at 50 and Tdate at 53 are followed by the next field three bytes later, so each
        /// Date2 slot here spans three bytes.
        /// </summary>
        [FieldOffset(50)]
        private Date2 _fdate;
        public Date2 Fdate
        {
            readonly get { return _fdate; }
            set { _fdate = value; }
        }

        [FieldOffset(53)]
        private Date2 _tdate;
        public Date2 Tdate
        {
            readonly get { return _tdate; }
            set { _tdate = value; }
        }

        [FieldOffset(56)]
        private fixed byte _subj[40];
        public Span<byte> Subj => MemoryMarshal.CreateSpan(ref _subj[0], 40);

        [FieldOffset(96)]
        private fixed byte _qual[12];
        public Span<byte> Qual => MemoryMarshal.CreateSpan(ref _qual[0], 12);

        [FieldOffset(108)]
        private fixed byte _grade[15];
        public Span<byte> Grade => MemoryMarshal.CreateSpan(ref _grade[0], 15);

        [FieldOffset(123)]
        private Date2 _adate;
        public Date2 Adate
        {
            readonly get { return _adate; }
            set { _adate = value; }
        }

        [FieldOffset(126)]
        private Date2 _edate;
        public Date2 Edate
        {
            readonly get { return _edate; }
            set { _edate = value; }
        }

        /// <summary>
        /// Flgs_0 and Flgs_1 both read and write this single byte through Bit, passing 1 and 2; no
        /// other member exposes the byte.
        /// </summary>
        [FieldOffset(129)]
        private byte _flgs;

        public bool Flgs_0 {
            get {
                return Bit.IsSet(_flgs, 1);
            }
            set {
                Bit.Set(ref _flgs, 1, value);
            }
        }

        public bool Flgs_1 {
            get {
                return Bit.IsSet(_flgs, 2);
            }
            set {
                Bit.Set(ref _flgs, 2, value);
            }
        }

        [FieldOffset(130)]
        private fixed byte _chkby[8];
        public Span<byte> Chkby => MemoryMarshal.CreateSpan(ref _chkby[0], 8);

        /// <summary>
        /// Filler running from 138 to the end: 138 + 374 = 512, which matches the declared Size.
        /// </summary>
        [FieldOffset(138)]
        private fixed byte _sp1[374];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 374);
    }
}
