/*
 * Lays out a fixed 512-byte record as named fields, each at an explicit byte offset. The fields
 * run back to back from offset 0 to 512 with no gaps or overlaps, and `_sp1` takes whatever the
 * named fields leave. Numeric, flag and `Date2` fields are copied in and out through plain getters
 * and setters. Each byte-array field is handed out as a `Span<byte>` that points straight into the
 * struct's own storage, so writing through the span changes the record in place. The struct has no
 * access modifier, so it is internal to its assembly.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.ExceptionServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// `Size = 512` pins the total length, and the offsets below add up to exactly that: 141 bytes
    /// of named fields plus 371 in `_sp1`. Inserting, widening or moving a field therefore means
    /// shifting every later offset and shrinking `_sp1` by the same number of bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    unsafe struct TXAP_PER5
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// `_type` and `_num` are two-byte values at offsets 6 and 8, read and written in the
        /// host's native byte order with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(6)]
        private ushort _type;
        [System.Runtime.InteropServices.FieldOffset(8)]
        private ushort _num;
        [System.Runtime.InteropServices.FieldOffset(10)]
        private fixed byte _des[45];
        /// <summary>
        /// Each `Date2` gets 3 bytes here, since `_edate` starts at 55 and `_etime` at 58. A
        /// `Date2` wider than 3 bytes would overlap the field after it, and the same 3-byte gap
        /// holds for `_cdate` (61 to 64), `_adate` (74 to 77) and `_nadte` (87 to 90).
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(55)]
        private Date2 _edate;
        [System.Runtime.InteropServices.FieldOffset(58)]
        private fixed byte _etime[2];
        [System.Runtime.InteropServices.FieldOffset(60)]
        private byte _flags;
        [System.Runtime.InteropServices.FieldOffset(61)]
        private Date2 _cdate;
        [System.Runtime.InteropServices.FieldOffset(64)]
        private fixed byte _ctime[2];
        [System.Runtime.InteropServices.FieldOffset(66)]
        private fixed byte _copid[8];
        [System.Runtime.InteropServices.FieldOffset(74)]
        private Date2 _adate;
        [System.Runtime.InteropServices.FieldOffset(77)]
        private fixed byte _atime[2];
        [System.Runtime.InteropServices.FieldOffset(79)]
        private fixed byte _aopid[8];
        [System.Runtime.InteropServices.FieldOffset(87)]
        private Date2 _nadte;
        [System.Runtime.InteropServices.FieldOffset(90)]
        private fixed byte _natme[2];
        [System.Runtime.InteropServices.FieldOffset(92)]
        private fixed byte _resp[8];
        /// <summary>
        /// `_ltype` is a single byte at 100, right after the 8-byte `_resp` at 92 to 99. Up to this
        /// point the offsets, widths and types match `TXAP_PER8` field for field, and from here the
        /// two layouts differ.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(100)]
        private byte _ltype;
        [System.Runtime.InteropServices.FieldOffset(101)]
        private fixed byte _reas[40];
        [System.Runtime.InteropServices.FieldOffset(141)]
        private fixed byte _sp1[371];
        public System.Span<byte> Ref
        {
            get
            {
                // `CreateSpan` builds the span from a reference to the buffer's first byte and
                // does no bounds checking, so the length argument must equal the declared buffer
                // size. Here 6 matches `_ref[6]`; 7 would also expose the first byte of `_type`.
                // The span aliases the instance the getter was called on, so writes through it
                // change that instance, or only a copy if the getter ran on one.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ref[0], 6);
            }
        }
        public ushort Type
        {
            get => _type;
            set => _type = value;
        }
        public ushort Num
        {
            get => _num;
            set => _num = value;
        }
        public System.Span<byte> Des
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _des[0], 45);
            }
        }
        public Date2 Edate
        {
            get => _edate;
            set => _edate = value;
        }
        public System.Span<byte> Etime
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _etime[0], 2);
            }
        }
        /// <summary>
        /// `_flags` is one raw byte at offset 60; the property stores any value from 0 to 255 as
        /// given and names or checks no individual bits.
        /// </summary>
        public byte Flags
        {
            get => _flags;
            set => _flags = value;
        }
        public Date2 Cdate
        {
            get => _cdate;
            set => _cdate = value;
        }
        public System.Span<byte> Ctime
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ctime[0], 2);
            }
        }
        public System.Span<byte> Copid
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _copid[0], 8);
            }
        }
        public Date2 Adate
        {
            get => _adate;
            set => _adate = value;
        }
        public System.Span<byte> Atime
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _atime[0], 2);
            }
        }
        public System.Span<byte> Aopid
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _aopid[0], 8);
            }
        }
        public Date2 Nadte
        {
            get => _nadte;
            set => _nadte = value;
        }
        public System.Span<byte> Natme
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _natme[0], 2);
            }
        }
        public System.Span<byte> Resp
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _resp[0], 8);
            }
        }
        public byte Ltype
        {
            get => _ltype;
            set => _ltype = value;
        }
        /// <summary>
        /// `Reas` covers offsets 101 to 140, 40 bytes, ending where `_sp1` begins at 141. The
        /// struct applies no encoding, padding or terminator to these bytes.
        /// </summary>
        public System.Span<byte> Reas
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _reas[0], 40);
            }
        }
        public System.Span<byte> Sp1
        {
            get
            {
                // 371 is 512 minus 141, so this span reaches the last byte of the record. The
                // number must change whenever a named field is added or resized.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 371);
            }
        }
    }
}
