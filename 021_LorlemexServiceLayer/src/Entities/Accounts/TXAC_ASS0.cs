/*
 * Maps one 1024-byte record onto named fields at fixed byte offsets, so the same memory can be
 * read field by field or moved as a block. Numeric, flag, Clock and Date2 fields go through plain
 * getters and setters. Every text or raw byte run is exposed as a Span over the struct's own
 * bytes, and callers read and fill those directly because the span properties have no setters. Two
 * flags share one byte and are reached through Bit. No property checks or converts values, so
 * content rules are left to callers.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Every field begins where the previous one ends, and the runs tile exactly to Size: the last
    /// run starts at 740 and is 284 bytes long, and 740 + 284 = 1024. Lengthening or moving one
    /// field means shifting every later offset and shrinking a filler run to keep the total at
    /// 1024.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    struct TXAC_ASS0
    {
        /// <summary>
        /// Integer fields are stored in the machine's native byte order, since they are plain
        /// fields rather than byte-by-byte encodings.
        /// </summary>
        [FieldOffset(0)]
        private unsafe UInt32 _uid;
        [FieldOffset(4)]
        private unsafe UInt32 _type;
        [FieldOffset(8)]
        private unsafe fixed byte _cusref[10];
        /// <summary>
        /// One byte shared by the flags Fb1_0 and Fb1_1; no property here exposes the byte itself.
        /// </summary>
        [FieldOffset(18)]
        private unsafe Byte _fb1;

        /// <summary>
        /// Offset 19 follows the one-byte _fb1 at 18, so this UInt32 is not 4-byte aligned; the
        /// explicit layout puts it there regardless, and the byte offsets, not natural alignment,
        /// define the record.
        /// </summary>
        [FieldOffset(19)]
        private unsafe UInt32 _parentID;
        [FieldOffset(23)]
        private unsafe fixed byte _stkrf[10];
        [FieldOffset(33)]
        private unsafe fixed byte _cusassref[30];
        [FieldOffset(63)]
        private unsafe fixed byte _name[60];
        [FieldOffset(123)]
        private unsafe fixed byte _des[150];
        [FieldOffset(273)]
        private unsafe Byte _status;
        [FieldOffset(274)]
        private unsafe UInt32 _createdby;
        /// <summary>
        /// Two filler bytes carry the record from 278 (274 + 4 for _createdby) to 280, where
        /// _created starts.
        /// </summary>
        [FieldOffset(278)]
        private unsafe fixed byte _sp1[2];
        /// <summary>
        /// The offsets reserve 7 bytes per Clock (280, 287) and 3 per Date2 (294, 297), so those
        /// types must fit in that room or they would overlap the next field.
        /// </summary>
        [FieldOffset(280)]
        private unsafe Clock _created;
        [FieldOffset(287)]
        private unsafe Clock _amended;
        [FieldOffset(294)]
        private unsafe Date2 _wrtystrt;
        [FieldOffset(297)]
        private unsafe fixed byte _cuser[8];
        /// <summary>
        /// 23 filler bytes: 305 + 23 = 328, which brings the next UInt32 back onto a multiple of
        /// four.
        /// </summary>
        [FieldOffset(305)]
        private unsafe fixed byte _sp2[23];
        [FieldOffset(328)]
        private unsafe UInt32 _ofad;
        [FieldOffset(332)]
        private unsafe UInt32 _locfad;
        /// <summary>
        /// Four Date2 values sit back to back at 336, 339, 342 and 345, each in a 3-byte slot,
        /// ending at 348.
        /// </summary>
        [FieldOffset(336)]
        private unsafe Date2 _doa;
        [FieldOffset(339)]
        private unsafe Date2 _dod;
        [FieldOffset(342)]
        private unsafe Date2 _dodis;
        [FieldOffset(345)]
        private unsafe Date2 _lsd;
        /// <summary>
        /// 30 filler bytes, from 348 to 378.
        /// </summary>
        [FieldOffset(348)]
        private unsafe fixed byte _sp3[30];
        [FieldOffset(378)]
        private unsafe fixed byte _nusercusref[10];
        /// <summary>
        /// Contact numbers take only 4 bytes each, against 10 for the customer reference before
        /// them; the two user blocks, starting at 378 and 392, share this 10 + 4 = 14-byte shape.
        /// </summary>
        [FieldOffset(388)]
        private unsafe fixed byte _nusercontactno[4];
        [FieldOffset(392)]
        private unsafe fixed byte _rusercusref[10];
        [FieldOffset(402)]
        private unsafe fixed byte _rusercontactno[4];
        /// <summary>
        /// Two 5-byte runs, from 406 to 411 and from 411 to 416.
        /// </summary>
        [FieldOffset(406)]
        private unsafe fixed byte _aval[5];
        [FieldOffset(411)]
        private unsafe fixed byte _cval[5];
        [FieldOffset(416)]
        private unsafe fixed byte _trace_stkrf[10];
        [FieldOffset(426)]
        private unsafe fixed byte _trace_serialno[30];
        [FieldOffset(456)]
        private unsafe fixed byte _sp4[3];
        [FieldOffset(459)]
        private unsafe fixed byte _locroom[30];
        [FieldOffset(489)]
        private unsafe Date2 _wrtyexp;
        [FieldOffset(492)]
        private unsafe Date2 _lexpiry;
        [FieldOffset(495)]
        private unsafe Date2 _licexpiry;
        /// <summary>
        /// UInt16 at 498, right after three Date2 slots at 489, 492 and 495, ending at 500 where
        /// _serialno begins.
        /// </summary>
        [FieldOffset(498)]
        private unsafe UInt16 _locfloor;
        [FieldOffset(500)]
        private unsafe fixed byte _serialno[50];
        [FieldOffset(550)]
        private unsafe Date2 _est;
        [FieldOffset(553)]
        private unsafe fixed byte _ocusref[10];
        [FieldOffset(563)]
        private unsafe fixed byte _comments[150];
        /// <summary>
        /// Another 7-byte Clock slot, from 713 to 720, after _comments ends at 563 + 150 = 713.
        /// </summary>
        [FieldOffset(713)]
        private unsafe Clock _laud;
        [FieldOffset(720)]
        private unsafe fixed byte _laudu[8];
        [FieldOffset(728)]
        private unsafe Byte _lestr;
        [FieldOffset(729)]
        private unsafe fixed byte _lestu[8];
        [FieldOffset(737)]
        private unsafe Byte _sint;
        [FieldOffset(738)]
        private unsafe UInt16 _sfreq;
        /// <summary>
        /// Final filler: 284 bytes from 740 to the struct's 1024-byte end.
        /// </summary>
        [FieldOffset(740)]
        private unsafe fixed byte _sp5[284];
        /// <summary>
        /// Integer properties store the value unchanged; there is no range check, so any UInt32,
        /// including 0, is accepted.
        /// </summary>
        public unsafe UInt32 Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
        public unsafe UInt32 Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        /// <summary>
        /// Each Span property builds a Span with the buffer's declared length (here 10) over the
        /// field's own bytes. Nothing is copied, so writes through the span, for example a CopyTo
        /// into it, change this instance. With no setter, that is the only way to change the
        /// contents, and a source longer than the span makes CopyTo throw.
        /// </summary>
        public unsafe Span<byte> Cusref
        {
            get
            {
                fixed (byte* ptr = _cusref)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        /// <summary>
        /// Fb1_0 and Fb1_1 pass 1 and 2 to Bit for the same byte. Bit.Set takes _fb1 by ref, so the
        /// change lands in this struct's field and not in a copy.
        /// </summary>
        public unsafe Boolean Fb1_0
        {
            get
            {
                return Bit.IsSet(_fb1, 1);
            }
            set
            {
                Bit.Set(ref _fb1, 1, value);
            }
        }
        public unsafe Boolean Fb1_1
        {
            get
            {
                return Bit.IsSet(_fb1, 2);
            }
            set
            {
                Bit.Set(ref _fb1, 2, value);
            }
        }
        public unsafe UInt32 ParentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                _parentID = value;
            }
        }
        public unsafe Span<byte> Stkrf
        {
            get
            {
                fixed (byte* ptr = _stkrf)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Span<byte> Cusassref
        {
            get
            {
                fixed (byte* ptr = _cusassref)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 30);
            }
        }
        public unsafe Span<byte> Name
        {
            get
            {
                fixed (byte* ptr = _name)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 60);
            }
        }
        public unsafe Span<byte> Des
        {
            get
            {
                fixed (byte* ptr = _des)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 150);
            }
        }
        public unsafe Byte Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        public unsafe UInt32 Createdby
        {
            get
            {
                return _createdby;
            }
            set
            {
                _createdby = value;
            }
        }
        /// <summary>
        /// Filler runs are exposed like any other span, so callers can read or clear them too.
        /// </summary>
        public unsafe Span<byte> Sp1
        {
            get
            {
                fixed (byte* ptr = _sp1)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 2);
            }
        }
        /// <summary>
        /// Clock and Date2 properties pass the stored value straight through in both directions,
        /// with no check on what is set.
        /// </summary>
        public unsafe Clock Created
        {
            get
            {
                return _created;
            }
            set
            {
                _created = value;
            }
        }
        public unsafe Clock Amended
        {
            get
            {
                return _amended;
            }
            set
            {
                _amended = value;
            }
        }
        public unsafe Date2 Wrtystrt
        {
            get
            {
                return _wrtystrt;
            }
            set
            {
                _wrtystrt = value;
            }
        }
        public unsafe Span<byte> Cuser
        {
            get
            {
                fixed (byte* ptr = _cuser)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 8);
            }
        }
        public unsafe Span<byte> Sp2
        {
            get
            {
                fixed (byte* ptr = _sp2)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 23);
            }
        }
        public unsafe UInt32 Ofad
        {
            get
            {
                return _ofad;
            }
            set
            {
                _ofad = value;
            }
        }
        public unsafe UInt32 Locfad
        {
            get
            {
                return _locfad;
            }
            set
            {
                _locfad = value;
            }
        }
        public unsafe Date2 Doa
        {
            get
            {
                return _doa;
            }
            set
            {
                _doa = value;
            }
        }
        public unsafe Date2 Dod
        {
            get
            {
                return _dod;
            }
            set
            {
                _dod = value;
            }
        }
        public unsafe Date2 Dodis
        {
            get
            {
                return _dodis;
            }
            set
            {
                _dodis = value;
            }
        }
        public unsafe Date2 Lsd
        {
            get
            {
                return _lsd;
            }
            set
            {
                _lsd = value;
            }
        }
        public unsafe Span<byte> Sp3
        {
            get
            {
                fixed (byte* ptr = _sp3)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 30);
            }
        }
        public unsafe Span<byte> Nusercusref
        {
            get
            {
                fixed (byte* ptr = _nusercusref)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Span<byte> Nusercontactno
        {
            get
            {
                fixed (byte* ptr = _nusercontactno)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 4);
            }
        }
        public unsafe Span<byte> Rusercusref
        {
            get
            {
                fixed (byte* ptr = _rusercusref)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Span<byte> Rusercontactno
        {
            get
            {
                fixed (byte* ptr = _rusercontactno)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 4);
            }
        }
        public unsafe Span<byte> Aval
        {
            get
            {
                fixed (byte* ptr = _aval)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 5);
            }
        }
        public unsafe Span<byte> Cval
        {
            get
            {
                fixed (byte* ptr = _cval)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 5);
            }
        }
        /// <summary>
        /// Trace_stkrf has the same 10-byte length as Stkrf, so one can be copied into the other
        /// with CopyTo without a length error.
        /// </summary>
        public unsafe Span<byte> Trace_stkrf
        {
            get
            {
                fixed (byte* ptr = _trace_stkrf)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Span<byte> Trace_serialno
        {
            get
            {
                fixed (byte* ptr = _trace_serialno)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 30);
            }
        }
        public unsafe Span<byte> Sp4
        {
            get
            {
                fixed (byte* ptr = _sp4)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 3);
            }
        }
        public unsafe Span<byte> Locroom
        {
            get
            {
                fixed (byte* ptr = _locroom)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 30);
            }
        }
        public unsafe Date2 Wrtyexp
        {
            get
            {
                return _wrtyexp;
            }
            set
            {
                _wrtyexp = value;
            }
        }
        public unsafe Date2 Lexpiry
        {
            get
            {
                return _lexpiry;
            }
            set
            {
                _lexpiry = value;
            }
        }
        public unsafe Date2 Licexpiry
        {
            get
            {
                return _licexpiry;
            }
            set
            {
                _licexpiry = value;
            }
        }
        public unsafe UInt16 Locfloor
        {
            get
            {
                return _locfloor;
            }
            set
            {
                _locfloor = value;
            }
        }
        /// <summary>
        /// Serialno gives 50 bytes while Trace_serialno gives 30, so copying from the first into
        /// the second with CopyTo throws unless the source is sliced to 30.
        /// </summary>
        public unsafe Span<byte> Serialno
        {
            get
            {
                fixed (byte* ptr = _serialno)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 50);
            }
        }
        public unsafe Date2 Est
        {
            get
            {
                return _est;
            }
            set
            {
                _est = value;
            }
        }
        public unsafe Span<byte> Ocusref
        {
            get
            {
                fixed (byte* ptr = _ocusref)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        public unsafe Span<byte> Comments
        {
            get
            {
                fixed (byte* ptr = _comments)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 150);
            }
        }
        public unsafe Clock Laud
        {
            get
            {
                return _laud;
            }
            set
            {
                _laud = value;
            }
        }
        public unsafe Span<byte> Laudu
        {
            get
            {
                fixed (byte* ptr = _laudu)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 8);
            }
        }
        /// <summary>
        /// Single-byte values range from 0 to 255, and the setter writes the byte as given.
        /// </summary>
        public unsafe Byte Lestr
        {
            get
            {
                return _lestr;
            }
            set
            {
                _lestr = value;
            }
        }
        /// <summary>
        /// An 8-byte run, the same length as Cuser and Laudu.
        /// </summary>
        public unsafe Span<byte> Lestu
        {
            get
            {
                fixed (byte* ptr = _lestu)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 8);
            }
        }
        public unsafe Byte Sint
        {
            get
            {
                return _sint;
            }
            set
            {
                _sint = value;
            }
        }
        /// <summary>
        /// UInt16 at the even offset 738, right after _sint at 737, holding 0 to 65535.
        /// </summary>
        public unsafe UInt16 Sfreq
        {
            get
            {
                return _sfreq;
            }
            set
            {
                _sfreq = value;
            }
        }
        /// <summary>
        /// Sp5 spans the whole 284-byte tail, from 740 to 1024.
        /// </summary>
        public unsafe Span<byte> Sp5
        {
            get
            {
                fixed (byte* ptr = _sp5)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 284);
            }
        }
    }
}
