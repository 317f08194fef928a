/*
 * Lays out a 256-byte record with explicit offsets, packing byte, uint and Clock fields into the
 * first 38 bytes and fixed byte runs after them, ending with 54 raw bytes at offset 202. Scalar
 * properties copy values in and out, while each byte run is returned as a span over this struct's
 * storage, so writing through it changes the record in place. The offsets leave no gaps, so
 * changing one field's size moves every field after it.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_PSP0
    {
        [FieldOffset(0)] private byte _rtp;
        [FieldOffset(1)] private byte _sln;
        [FieldOffset(2)] private uint _cusac;
        [FieldOffset(6)] private fixed byte _dtp[3];
        [FieldOffset(9)] private fixed byte _drf[6];
        [FieldOffset(15)] private byte _ttp;
        [FieldOffset(16)] private uint _tuid;
        [FieldOffset(20)] private uint _puid;
        /// <summary>
        /// Submitted and Updated are 7 bytes apart and Id starts 7 bytes after Updated, so the
        /// layout leaves 7 bytes for each Clock.
        /// </summary>
        [FieldOffset(24)] private Clock _submitted;
        [FieldOffset(31)] private Clock _updated;
        /// <summary>
        /// Id and the three Genref runs are each 38 bytes, packed back to back from offset 38 to
        /// 189.
        /// </summary>
        [FieldOffset(38)] private fixed byte _id[38];
        [FieldOffset(76)] private fixed byte _genref1[38];
        [FieldOffset(114)] private fixed byte _genref2[38];
        [FieldOffset(152)] private fixed byte _genref3[38];
        [FieldOffset(190)] private fixed byte _paid[6];
        [FieldOffset(196)] private fixed byte _refunded[6];
        [FieldOffset(202)] private fixed byte _sp1[54];

        public byte Rtp { get { return _rtp; } set { _rtp = value; } }
        public byte Sln { get { return _sln; } set { _sln = value; } }
        public uint Cusac { get { return _cusac; } set { _cusac = value; } }
        public Span<byte> Dtp { get { return MemoryMarshal.CreateSpan<byte>(ref _dtp[0], 3); } }
        public Span<byte> Drf { get { return MemoryMarshal.CreateSpan<byte>(ref _drf[0], 6); } }
        public byte Ttp { get { return _ttp; } set { _ttp = value; } }
        public uint Tuid { get { return _tuid; } set { _tuid = value; } }
        public uint Puid { get { return _puid; } set { _puid = value; } }
        public Clock Submitted { get { return _submitted; } set { _submitted = value; } }
        public Clock Updated { get { return _updated; } set { _updated = value; } }
        public Span<byte> Id { get { return MemoryMarshal.CreateSpan<byte>(ref _id[0], 38); } }
        public Span<byte> Genref1 { get { return MemoryMarshal.CreateSpan<byte>(ref _genref1[0], 38); } }
        public Span<byte> Genref2 { get { return MemoryMarshal.CreateSpan<byte>(ref _genref2[0], 38); } }
        public Span<byte> Genref3 { get { return MemoryMarshal.CreateSpan<byte>(ref _genref3[0], 38); } }
        public Span<byte> Paid { get { return MemoryMarshal.CreateSpan<byte>(ref _paid[0], 6); } }
        public Span<byte> Refunded { get { return MemoryMarshal.CreateSpan<byte>(ref _refunded[0], 6); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 54); } }
    }
}
