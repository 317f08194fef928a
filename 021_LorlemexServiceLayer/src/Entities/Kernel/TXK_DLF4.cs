/*
 * Lays out a 128-byte record that matches bytes 128–255 of TXK_DLF. Sif, Pec, Sec, Eds and
 * Checkpointno sit exactly 128 bytes lower here, and the leading 66-byte Sca buffer corresponds to
 * the tail of TXK_DLF's Sp1. Fields are exposed as plain properties or as spans over the fixed
 * buffers, which write straight into the struct.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXK_DLF4
    {
        [FieldOffset(0)]
        private fixed byte _sca[66];

        public Span<byte> Sca
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _sca[0], 66);
            }
        }

        [FieldOffset(66)]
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

        [FieldOffset(67)]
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
        /// Sec takes bytes 68–69 in the machine's byte order, matching TXK_DLF's Sec at 196 (68 +
        /// 128).
        /// </summary>
        [FieldOffset(68)]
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

        [FieldOffset(70)]
        private fixed byte _eds[50];

        public Span<byte> Eds
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _eds[0], 50);
            }
        }

        /// <summary>
        /// Edst and the three Reserved bytes (120–123) together fill the four positions that
        /// TXK_DLF calls Sp2.
        /// </summary>
        [FieldOffset(120)]
        private byte _edst;

        public byte Edst
        {
            get
            {
                return _edst;
            }
            set
            {
                _edst = value;
            }
        }

        [FieldOffset(121)]
        private fixed byte _reserved[3];

        public Span<byte> Reserved
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _reserved[0], 3);
            }
        }

        /// <summary>
        /// Checkpointno occupies bytes 124–127 and ends exactly at the declared size.
        /// </summary>
        [FieldOffset(124)]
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
