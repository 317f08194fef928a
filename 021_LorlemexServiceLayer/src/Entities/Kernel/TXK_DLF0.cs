/*
 * Describes a 128-byte record with fields at fixed offsets that repeats the first 127 bytes of
 * TXK_DLF under longer names, so the same bytes can be read through either struct. Single bytes
 * and the Date2/Time3 values are plain get/set properties. Each fixed byte buffer is returned as a
 * Span<byte> that aliases the struct's storage. The Failure_* fields occupy bytes 4–62, the
 * Last_backup_* fields bytes 63–123, and Last_reset plus a one-byte Sp1 fill the rest.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    /// <summary>
    /// Last_reset has bytes 124–126 and Sp1 sits at 127, so Sp1 is the last of the 128 declared
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXK_DLF0
    {
        [FieldOffset(0)]
        private fixed byte _curgen[4];

        public Span<byte> Curgen
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _curgen[0], 4);
            }
        }

        [FieldOffset(4)]
        private byte _failure_node;

        public byte Failure_node
        {
            get
            {
                return _failure_node;
            }
            set
            {
                _failure_node = value;
            }
        }

        [FieldOffset(5)]
        private byte _failure_console;

        public byte Failure_console
        {
            get
            {
                return _failure_console;
            }
            set
            {
                _failure_console = value;
            }
        }

        [FieldOffset(6)]
        private fixed byte _failure_userid[20];

        public Span<byte> Failure_userid
        {
            get
            {
                // The length 20 matches the buffer declared above, so indexing the span past 19
                // throws rather than reading into Failure_function, which starts at offset 26.
                return MemoryMarshal.CreateSpan<byte>(ref _failure_userid[0], 20);
            }
        }

        [FieldOffset(26)]
        private fixed byte _failure_function[35];

        public Span<byte> Failure_function
        {
            get
            {
                // Failure_function's 35 bytes run from 26 to 60, leaving Failure_status at 61 and
                // Failure_corrupt at 62 directly before the Last_backup_* block.
                return MemoryMarshal.CreateSpan<byte>(ref _failure_function[0], 35);
            }
        }

        [FieldOffset(61)]
        private byte _failure_status;

        public byte Failure_status
        {
            get
            {
                return _failure_status;
            }
            set
            {
                _failure_status = value;
            }
        }

        [FieldOffset(62)]
        private byte _failure_corrupt;

        public byte Failure_corrupt
        {
            get
            {
                return _failure_corrupt;
            }
            set
            {
                _failure_corrupt = value;
            }
        }

        /// <summary>
        /// Last_backup_date has bytes 63–65 and Last_backup_time has bytes 66–67. These are the
        /// same widths as Lbdate and Lbtime in TXK_DLF, so both views depend on Date2 and Time3
        /// staying within three and two bytes.
        /// </summary>
        [FieldOffset(63)]
        private Date2 _last_backup_date;

        public Date2 Last_backup_date
        {
            get
            {
                return _last_backup_date;
            }
            set
            {
                _last_backup_date = value;
            }
        }

        [FieldOffset(66)]
        private Time3 _last_backup_time;

        public Time3 Last_backup_time
        {
            get
            {
                return _last_backup_time;
            }
            set
            {
                _last_backup_time = value;
            }
        }

        [FieldOffset(68)]
        private fixed byte _last_backup_userid[20];

        public Span<byte> Last_backup_userid
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _last_backup_userid[0], 20);
            }
        }

        [FieldOffset(88)]
        private byte _last_backup_console;

        public byte Last_backup_console
        {
            get
            {
                return _last_backup_console;
            }
            set
            {
                _last_backup_console = value;
            }
        }

        /// <summary>
        /// Last_backup_gen (89–92) follows the one-byte console field, so it begins at an odd
        /// offset; as a byte buffer it has no alignment needs.
        /// </summary>
        [FieldOffset(89)]
        private fixed byte _last_backup_gen[4];

        public Span<byte> Last_backup_gen
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _last_backup_gen[0], 4);
            }
        }

        [FieldOffset(93)]
        private byte _last_backup_node;

        public byte Last_backup_node
        {
            get
            {
                return _last_backup_node;
            }
            set
            {
                _last_backup_node = value;
            }
        }

        [FieldOffset(94)]
        private fixed byte _last_backup_comment[30];

        public Span<byte> Last_backup_comment
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _last_backup_comment[0], 30);
            }
        }

        [FieldOffset(124)]
        private Date2 _last_reset;

        public Date2 Last_reset
        {
            get
            {
                return _last_reset;
            }
            set
            {
                _last_reset = value;
            }
        }

        /// <summary>
        /// Sp1 is a single byte here, whereas TXK_DLF's Sp1 at the same offset runs on for 67 bytes
        /// into that record's second half.
        /// </summary>
        [FieldOffset(127)]
        private byte _sp1;

        public byte Sp1
        {
            get
            {
                return _sp1;
            }
            set
            {
                _sp1 = value;
            }
        }
    }
}
