/*
 * Lays out another fixed 512-byte record whose first 100 bytes, from `_ref` through `_resp`, use
 * the same offsets, widths and types as `TXAP_PER5`, so those bytes line up in both structs. From
 * offset 100 come two groups of six byte fields with matching widths: the plain group at 100 to
 * 225 and the o-prefixed group at 225 to 350. `_sp1` then takes the remaining 162 bytes. Scalar
 * and `Date2` values are copied in and out through properties. Each byte field is exposed as a
 * `Span<byte>` over the struct's own storage, so edits through a span change the record directly.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.ExceptionServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// `Size = 512` fixes the length. The named fields end at 350 and `_sp1` runs 162 bytes to 512,
    /// so the record is covered with nothing left over. Adding a field means taking its bytes from
    /// `_sp1` and moving every later offset.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 512)]
    unsafe struct TXAP_PER8
    {
        [System.Runtime.InteropServices.FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// `_type` and `_num` are two-byte values at offsets 6 and 8, stored in the host's native
        /// byte order with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(6)]
        private ushort _type;
        [System.Runtime.InteropServices.FieldOffset(8)]
        private ushort _num;
        [System.Runtime.InteropServices.FieldOffset(10)]
        private fixed byte _des[45];
        /// <summary>
        /// Each `Date2` field has 3 bytes before the next field starts (55 to 58, 61 to 64, 74 to
        /// 77, 87 to 90). A `Date2` larger than that would overlap its neighbour.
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
        /// <summary>
        /// `_resp` ends at 99, the last byte of the part shared with `TXAP_PER5`. At offset 100
        /// that struct keeps a one-byte `_ltype` and a 40-byte `_reas`, while this one starts its
        /// first field group.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(92)]
        private fixed byte _resp[8];
        /// <summary>
        /// The first group runs back to back, each offset being the previous offset plus the
        /// previous width: `_title` 4 bytes at 100, `_fore` 25 at 104, `_name` 21 at 129, `_known`
        /// 15 at 150, `_postn` 30 at 165 and `_prevn` 30 at 195. For example 104 + 25 = 129, and
        /// the group ends at 225.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(100)]
        private fixed byte _title[4];
        [System.Runtime.InteropServices.FieldOffset(104)]
        private fixed byte _fore[25];
        [System.Runtime.InteropServices.FieldOffset(129)]
        private fixed byte _name[21];
        [System.Runtime.InteropServices.FieldOffset(150)]
        private fixed byte _known[15];
        [System.Runtime.InteropServices.FieldOffset(165)]
        private fixed byte _postn[30];
        [System.Runtime.InteropServices.FieldOffset(195)]
        private fixed byte _prevn[30];
        /// <summary>
        /// The o-prefixed group repeats those six widths in the same order, starting 125 bytes
        /// later. `_otitle` at 225 is 100 + 125, and `_oprev` at 320 is 195 + 125, ending at 350.
        /// Resizing a field in only one group would break that fixed 125-byte distance between
        /// matching fields.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(225)]
        private fixed byte _otitle[4];
        [System.Runtime.InteropServices.FieldOffset(229)]
        private fixed byte _ofore[25];
        [System.Runtime.InteropServices.FieldOffset(254)]
        private fixed byte _oname[21];
        [System.Runtime.InteropServices.FieldOffset(275)]
        private fixed byte _oknown[15];
        [System.Runtime.InteropServices.FieldOffset(290)]
        private fixed byte _opost[30];
        [System.Runtime.InteropServices.FieldOffset(320)]
        private fixed byte _oprev[30];
        /// <summary>
        /// `_sp1` starts right after `_oprev` and holds every byte up to the 512-byte size.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(350)]
        private fixed byte _sp1[162];
        public System.Span<byte> Ref
        {
            get
            {
                // `CreateSpan` takes a reference to the buffer's first byte and a length it does
                // not check, so 6 must stay equal to the size of `_ref`. The span aliases the
                // instance the getter ran on, so writes through it land in that instance, or only
                // in a copy if the property was read from one.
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
                // The 45-byte span covers offsets 10 to 54 and carries raw bytes; nothing here
                // applies an encoding, padding or terminator.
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
        /// `_flags` is one byte at offset 60, stored as given for any value 0 to 255, with no bits
        /// named or checked.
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
        public System.Span<byte> Title
        {
            get
            {
                // `Title` is 4 bytes, stopping just before `_fore` at 104. If this length grew,
                // writes through the span would change the first bytes of `Fore` instead.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _title[0], 4);
            }
        }
        public System.Span<byte> Fore
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _fore[0], 25);
            }
        }
        public System.Span<byte> Name
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _name[0], 21);
            }
        }
        public System.Span<byte> Known
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _known[0], 15);
            }
        }
        public System.Span<byte> Postn
        {
            get
            {
                // Both 30-byte spans, `Postn` at 165 and `Prevn` at 195, end exactly where the
                // next field begins.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _postn[0], 30);
            }
        }
        public System.Span<byte> Prevn
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _prevn[0], 30);
            }
        }
        public System.Span<byte> Otitle
        {
            get
            {
                // `Otitle` is 4 bytes at 225, stopping just before `_ofore` at 229; it mirrors
                // `Title` 125 bytes further on.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _otitle[0], 4);
            }
        }
        public System.Span<byte> Ofore
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _ofore[0], 25);
            }
        }
        public System.Span<byte> Oname
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _oname[0], 21);
            }
        }
        public System.Span<byte> Oknown
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _oknown[0], 15);
            }
        }
        public System.Span<byte> Opost
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _opost[0], 30);
            }
        }
        public System.Span<byte> Oprev
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _oprev[0], 30);
            }
        }
        public System.Span<byte> Sp1
        {
            get
            {
                // 162 is 512 minus 350, the bytes left after `_oprev`, so this span reaches the
                // last byte of the record and must shrink whenever a named field is added.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref _sp1[0], 162);
            }
        }
    }
}
