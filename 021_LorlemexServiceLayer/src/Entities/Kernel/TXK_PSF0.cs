/*
 * Lays out a 128-byte record at fixed offsets: short byte buffers and single bytes in bytes 0–59,
 * three flag bytes at 60–62, a four-byte unsigned value at 63–66, and a 61-byte Sp2 buffer to the
 * end. Buffers are returned as Span<byte> views onto the struct's own storage, so writes through
 * them change the record in place. Each flag byte is split into eight bool properties, one per
 * bit. Every getter passes its byte and a one-bit mask to Bit.IsSet, and every setter passes the
 * byte by reference with the same mask to Bit.Set.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    /// <summary>
    /// The offsets run without gaps. The buffers of 8, 3, 3, 8 and 3 bytes reach offset 25, Entry
    /// takes 25, Group and Desc take 26–53, Htmlbrowser takes 54, and Sp1 fills 55–59.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXK_PSF0
    {
        /// <summary>
        /// Userid here is 8 bytes, unlike the 20-byte userid buffers in the TXK_DLF records, so a
        /// 20-byte value from those records does not fit without trimming.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _userid[8];

        public Span<byte> Userid
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _userid[0], 8);
            }
        }

        [FieldOffset(8)]
        private fixed byte _sht[3];

        public Span<byte> Sht
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _sht[0], 3);
            }
        }

        [FieldOffset(11)]
        private fixed byte _id[3];

        public Span<byte> Id
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _id[0], 3);
            }
        }

        [FieldOffset(14)]
        private fixed byte _filename[8];

        public Span<byte> Filename
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _filename[0], 8);
            }
        }

        [FieldOffset(22)]
        private fixed byte _filetype[3];

        public Span<byte> Filetype
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _filetype[0], 3);
            }
        }

        /// <summary>
        /// Entry is stored as a raw byte with no range check, so any value from 0 to 255 is kept as
        /// given.
        /// </summary>
        [FieldOffset(25)]
        private byte _entry;

        public byte Entry
        {
            get
            {
                return _entry;
            }
            set
            {
                _entry = value;
            }
        }

        [FieldOffset(26)]
        private fixed byte _group[8];

        public Span<byte> Group
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _group[0], 8);
            }
        }

        [FieldOffset(34)]
        private fixed byte _desc[20];

        public Span<byte> Desc
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _desc[0], 20);
            }
        }

        [FieldOffset(54)]
        private byte _htmlbrowser;

        public byte Htmlbrowser
        {
            get
            {
                return _htmlbrowser;
            }
            set
            {
                _htmlbrowser = value;
            }
        }

        [FieldOffset(55)]
        private fixed byte _sp1[5];

        public Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 5);
            }
        }

        /// <summary>
        /// The flag bytes are declared in the order _flags3, _flags2, _flags, so the byte with the
        /// plain name has the highest offset, 62. Code that reads the record as raw bytes must go
        /// by these offsets and not by the order of the names.
        /// </summary>
        [FieldOffset(60)]
        private byte _flags3;

        [FieldOffset(61)]
        private byte _flags2;

        [FieldOffset(62)]
        private byte _flags;

        /// <summary>
        /// Each FlagsN_k property works on bit k of its byte using the mask 1 &lt;&lt; k, passed as
        /// a long. For example, Flags3_0 uses 1 and Flags3_7 uses 128, the top bit of _flags3.
        /// </summary>
        public bool Flags3_0
        {
            get
            {
                return Bit.IsSet(_flags3, 1L);
            }
            set
            {
                // _flags3 is passed by reference so that Bit.Set receives the struct's own byte.
                // When the struct is a copy, the change stays with the copy.
                Bit.Set(ref _flags3, 1L, value);
            }
        }

        public bool Flags3_1
        {
            get
            {
                return Bit.IsSet(_flags3, 2L);
            }
            set
            {
                Bit.Set(ref _flags3, 2L, value);
            }
        }

        public bool Flags3_2
        {
            get
            {
                return Bit.IsSet(_flags3, 4L);
            }
            set
            {
                Bit.Set(ref _flags3, 4L, value);
            }
        }

        public bool Flags3_3
        {
            get
            {
                return Bit.IsSet(_flags3, 8L);
            }
            set
            {
                Bit.Set(ref _flags3, 8L, value);
            }
        }

        /// <summary>
        /// Mask 16 is 1 &lt;&lt; 4. In a _flags3 value of 0x15 (binary 00010101), this is one of
        /// the three bits that are set, together with masks 1 and 4.
        /// </summary>
        public bool Flags3_4
        {
            get
            {
                return Bit.IsSet(_flags3, 16L);
            }
            set
            {
                Bit.Set(ref _flags3, 16L, value);
            }
        }

        public bool Flags3_5
        {
            get
            {
                return Bit.IsSet(_flags3, 32L);
            }
            set
            {
                Bit.Set(ref _flags3, 32L, value);
            }
        }

        public bool Flags3_6
        {
            get
            {
                return Bit.IsSet(_flags3, 64L);
            }
            set
            {
                Bit.Set(ref _flags3, 64L, value);
            }
        }

        public bool Flags3_7
        {
            get
            {
                return Bit.IsSet(_flags3, 128L);
            }
            set
            {
                Bit.Set(ref _flags3, 128L, value);
            }
        }

        /// <summary>
        /// The Flags2_* properties repeat the mask sequence 1 to 128 against _flags2 at offset 61.
        /// </summary>
        public bool Flags2_0
        {
            get
            {
                return Bit.IsSet(_flags2, 1L);
            }
            set
            {
                Bit.Set(ref _flags2, 1L, value);
            }
        }

        public bool Flags2_1
        {
            get
            {
                return Bit.IsSet(_flags2, 2L);
            }
            set
            {
                Bit.Set(ref _flags2, 2L, value);
            }
        }

        public bool Flags2_2
        {
            get
            {
                return Bit.IsSet(_flags2, 4L);
            }
            set
            {
                Bit.Set(ref _flags2, 4L, value);
            }
        }

        public bool Flags2_3
        {
            get
            {
                return Bit.IsSet(_flags2, 8L);
            }
            set
            {
                Bit.Set(ref _flags2, 8L, value);
            }
        }

        public bool Flags2_4
        {
            get
            {
                return Bit.IsSet(_flags2, 16L);
            }
            set
            {
                Bit.Set(ref _flags2, 16L, value);
            }
        }

        public bool Flags2_5
        {
            get
            {
                return Bit.IsSet(_flags2, 32L);
            }
            set
            {
                Bit.Set(ref _flags2, 32L, value);
            }
        }

        public bool Flags2_6
        {
            get
            {
                return Bit.IsSet(_flags2, 64L);
            }
            set
            {
                Bit.Set(ref _flags2, 64L, value);
            }
        }

        public bool Flags2_7
        {
            get
            {
                return Bit.IsSet(_flags2, 128L);
            }
            set
            {
                Bit.Set(ref _flags2, 128L, value);
            }
        }

        /// <summary>
        /// The Flags_* properties do the same for _flags at offset 62, the byte directly before
        /// Con_sync_cred.
        /// </summary>
        public bool Flags_0
        {
            get
            {
                return Bit.IsSet(_flags, 1L);
            }
            set
            {
                Bit.Set(ref _flags, 1L, value);
            }
        }

        public bool Flags_1
        {
            get
            {
                return Bit.IsSet(_flags, 2L);
            }
            set
            {
                Bit.Set(ref _flags, 2L, value);
            }
        }

        public bool Flags_2
        {
            get
            {
                return Bit.IsSet(_flags, 4L);
            }
            set
            {
                Bit.Set(ref _flags, 4L, value);
            }
        }

        public bool Flags_3
        {
            get
            {
                return Bit.IsSet(_flags, 8L);
            }
            set
            {
                Bit.Set(ref _flags, 8L, value);
            }
        }

        public bool Flags_4
        {
            get
            {
                return Bit.IsSet(_flags, 16L);
            }
            set
            {
                Bit.Set(ref _flags, 16L, value);
            }
        }

        public bool Flags_5
        {
            get
            {
                return Bit.IsSet(_flags, 32L);
            }
            set
            {
                Bit.Set(ref _flags, 32L, value);
            }
        }

        public bool Flags_6
        {
            get
            {
                return Bit.IsSet(_flags, 64L);
            }
            set
            {
                Bit.Set(ref _flags, 64L, value);
            }
        }

        /// <summary>
        /// The masks stop at 128 because each backing field is one byte; a mask of 256 would fall
        /// outside it.
        /// </summary>
        public bool Flags_7
        {
            get
            {
                return Bit.IsSet(_flags, 128L);
            }
            set
            {
                Bit.Set(ref _flags, 128L, value);
            }
        }

        /// <summary>
        /// Con_sync_cred begins at offset 63, right after the flag bytes, so its four bytes (63–66)
        /// do not start on a multiple of four within the record. Explicit layout allows this, and
        /// the value is kept in the machine's byte order.
        /// </summary>
        [FieldOffset(63)]
        private uint _con_sync_cred;

        public uint Con_sync_cred
        {
            get
            {
                return _con_sync_cred;
            }
            set
            {
                _con_sync_cred = value;
            }
        }

        /// <summary>
        /// Sp2 takes the remaining bytes 67–127 (67 + 61 = 128), so the struct ends exactly at its
        /// declared size.
        /// </summary>
        [FieldOffset(67)]
        private fixed byte _sp2[61];

        public Span<byte> Sp2
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _sp2[0], 61);
            }
        }
    }
}
