/*
 * Maps a 512-byte account record onto fixed offsets so its fields can be read and written in
 * place. Byte blocks are returned as spans over the struct's own storage, and the number and flag
 * fields are read and set directly. The fields run end to end with no gaps, from offset 0 up to
 * the 29-byte Sp1 at 483.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// Size 512 and every FieldOffset must agree. The last field ends at 483 + 29 = 512, so growing
    /// an earlier field means moving every later offset and shrinking Sp1 by the same amount.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FAD0
    {
        [FieldOffset(0)]private fixed byte _org[30];
        [FieldOffset(30)]private fixed byte _add[150];
        [FieldOffset(180)]private fixed byte _city[30];
        [FieldOffset(210)]private fixed byte _state[30];
        [FieldOffset(240)]private fixed byte _pcode[30];
        [FieldOffset(270)]private fixed byte _iata[2];
        /// <summary>
        /// _uid sits at 272, right after _iata's 2 bytes at 270, and is read in the machine's
        /// native byte order.
        /// </summary>
        [FieldOffset(272)]private uint _uid;
        [FieldOffset(276)]private fixed byte _cadr[180];
        [FieldOffset(456)]private byte _fb1;
        [FieldOffset(457)]private byte _typ;
        [FieldOffset(458)]private fixed byte _geolat[6];
        [FieldOffset(464)]private fixed byte _geolng[6];
        [FieldOffset(470)]private fixed byte _gln[13];
        [FieldOffset(483)]private fixed byte _sp1[29];

        /// <summary>
        /// Each span getter returns a view over the fixed buffer itself, so writes through it
        /// change this record's bytes. The length passed to CreateSpan repeats the buffer's
        /// declared size and must change along with it.
        /// </summary>
        public Span<byte> Org
        {
            get { return MemoryMarshal.CreateSpan(ref _org[0], 30); }
        }

        public Span<byte> Add
        {
            get { return MemoryMarshal.CreateSpan(ref _add[0], 150); }
        }

        public Span<byte> City
        {
            get { return MemoryMarshal.CreateSpan(ref _city[0], 30); }
        }

        public Span<byte> State
        {
            get { return MemoryMarshal.CreateSpan(ref _state[0], 30); }
        }

        public Span<byte> Pcode
        {
            get { return MemoryMarshal.CreateSpan(ref _pcode[0], 30); }
        }

        public Span<byte> Iata
        {
            get { return MemoryMarshal.CreateSpan(ref _iata[0], 2); }
        }

        public uint Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public Span<byte> Cadr
        {
            get { return MemoryMarshal.CreateSpan(ref _cadr[0], 180); }
        }

        /// <summary>
        /// Only the value 1 is handed to the Bit helpers for _fb1. The setter passes ref _fb1 so
        /// the helper updates the stored byte.
        /// </summary>
        public bool Fb1_0
        {
            get { return Kernel.Datatypes.Bit.IsSet(_fb1, 1); }
            set { Kernel.Datatypes.Bit.Set(ref _fb1, 1, value); }
        }

        public byte Typ
        {
            get { return _typ; }
            set { _typ = value; }
        }

        public Span<byte> Geolat
        {
            get { return MemoryMarshal.CreateSpan(ref _geolat[0], 6); }
        }

        public Span<byte> Geolng
        {
            get { return MemoryMarshal.CreateSpan(ref _geolng[0], 6); }
        }

        public Span<byte> Gln
        {
            get { return MemoryMarshal.CreateSpan(ref _gln[0], 13); }
        }

        public Span<byte> Sp1
        {
            get { return MemoryMarshal.CreateSpan(ref _sp1[0], 29); }
        }
    }
}
