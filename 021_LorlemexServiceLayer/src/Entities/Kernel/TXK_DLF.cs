/*
 * Lays out a fixed 256-byte record with each field at an explicit byte offset, so the struct can
 * be laid over raw bytes and read back without any conversion step. Single bytes, integers and the
 * Date2/Time3 values are plain get/set properties. Each fixed byte buffer is returned as a
 * Span<byte> over the struct's own storage, so edits through the span change the record in place.
 * The offsets line up with two 128-byte layouts in the same namespace: bytes 0–126 match TXK_DLF0
 * field for field, and from Sif onwards bytes 128–255 match TXK_DLF4 shifted by 128.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    /// <summary>
    /// Size = 256 and the offsets below fix every byte with no gaps. The last field, Checkpointno,
    /// takes bytes 252–255 and ends exactly at the declared size, so adding a field means moving or
    /// shrinking a neighbour rather than appending one.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXK_DLF
    {
        [FieldOffset(0)]
        private fixed byte _curgen[4];

        public Span<byte> Curgen
        {
            get
            {
                // The span wraps the buffer of the instance the getter runs on. On a copy of the
                // struct, such as the defensive copy the language makes for a readonly field,
                // writes through the span do not reach the original.
                return MemoryMarshal.CreateSpan<byte>(ref _curgen[0], 4);
            }
        }

        [FieldOffset(4)]
        private byte _node;

        public byte Node
        {
            get
            {
                return _node;
            }
            set
            {
                _node = value;
            }
        }

        [FieldOffset(5)]
        private byte _console;

        public byte Console
        {
            get
            {
                return _console;
            }
            set
            {
                _console = value;
            }
        }

        [FieldOffset(6)]
        private fixed byte _userid[20];

        public Span<byte> Userid
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _userid[0], 20);
            }
        }

        [FieldOffset(26)]
        private fixed byte _funcname[35];

        public Span<byte> Funcname
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _funcname[0], 35);
            }
        }

        [FieldOffset(61)]
        private byte _status;

        public byte Status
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

        [FieldOffset(62)]
        private byte _corrupt;

        public byte Corrupt
        {
            get
            {
                return _corrupt;
            }
            set
            {
                _corrupt = value;
            }
        }

        /// <summary>
        /// Lbdate has bytes 63–65 and Lbtime starts at 66, so the layout leaves three bytes for
        /// Date2. If that type were larger, the two fields would overlap under explicit layout.
        /// </summary>
        [FieldOffset(63)]
        private Date2 _lbdate;

        public Date2 Lbdate
        {
            get
            {
                return _lbdate;
            }
            set
            {
                _lbdate = value;
            }
        }

        /// <summary>
        /// Time3 likewise gets two bytes, 66–67, before Lbuserid begins at 68.
        /// </summary>
        [FieldOffset(66)]
        private Time3 _lbtime;

        public Time3 Lbtime
        {
            get
            {
                return _lbtime;
            }
            set
            {
                _lbtime = value;
            }
        }

        [FieldOffset(68)]
        private fixed byte _lbuserid[20];

        public Span<byte> Lbuserid
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _lbuserid[0], 20);
            }
        }

        [FieldOffset(88)]
        private byte _lbconsole;

        public byte Lbconsole
        {
            get
            {
                return _lbconsole;
            }
            set
            {
                _lbconsole = value;
            }
        }

        [FieldOffset(89)]
        private fixed byte _lbgen[4];

        public Span<byte> Lbgen
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _lbgen[0], 4);
            }
        }

        [FieldOffset(93)]
        private byte _lbnode;

        public byte Lbnode
        {
            get
            {
                return _lbnode;
            }
            set
            {
                _lbnode = value;
            }
        }

        [FieldOffset(94)]
        private fixed byte _lbcomment[30];

        public Span<byte> Lbcomment
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _lbcomment[0], 30);
            }
        }

        [FieldOffset(124)]
        private Date2 _lastreset;

        public Date2 Lastreset
        {
            get
            {
                return _lastreset;
            }
            set
            {
                _lastreset = value;
            }
        }

        /// <summary>
        /// Sp1 covers bytes 127–193. In terms of the 128-byte layouts, that is TXK_DLF0's one-byte
        /// Sp1 at 127 followed by TXK_DLF4's 66-byte Sca shifted by 128 (128 + 66 = 194, where Sif
        /// starts).
        /// </summary>
        [FieldOffset(127)]
        private fixed byte _sp1[67];

        public Span<byte> Sp1
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 67);
            }
        }

        [FieldOffset(194)]
        private byte _sif;

        public byte Sif
        {
            get
            {
                return _sif;
            }
            set
            {
                _sif = value;
            }
        }

        [FieldOffset(195)]
        private byte _pec;

        public byte Pec
        {
            get
            {
                return _pec;
            }
            set
            {
                _pec = value;
            }
        }

        /// <summary>
        /// The two bytes at 196–197 are taken as they are, so Sec is read and written in the
        /// machine's byte order.
        /// </summary>
        [FieldOffset(196)]
        private ushort _sec;

        public ushort Sec
        {
            get
            {
                return _sec;
            }
            set
            {
                _sec = value;
            }
        }

        [FieldOffset(198)]
        private fixed byte _eds[50];

        public Span<byte> Eds
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _eds[0], 50);
            }
        }

        /// <summary>
        /// Sp2 at 248–251 spans the positions where TXK_DLF4 keeps Edst and its three Reserved
        /// bytes (128 + 120 = 248).
        /// </summary>
        [FieldOffset(248)]
        private fixed byte _sp2[4];

        public Span<byte> Sp2
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _sp2[0], 4);
            }
        }

        [FieldOffset(252)]
        private uint _checkpointno;

        public uint Checkpointno
        {
            get
            {
                return _checkpointno;
            }
            set
            {
                _checkpointno = value;
            }
        }
    }
}
