/*
 * Maps a 256-byte record onto fixed byte offsets: four single-byte values at offsets 0 to 3, a
 * 100-byte text area at 4, and a 152-byte tail at 104 that is exposed only as raw bytes. Single
 * values are copied in and out through plain properties. The byte areas are returned as spans over
 * the struct's own storage, so reading or changing them works in place, with no encoding or
 * trimming applied here.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_DAY23
    {
        [FieldOffset(0)]
        private byte _perno;
        public byte Perno
        {
            get => _perno;
            set => _perno = value;
        }

        // offset: 0
        // size: 1
        // type: Integer1

        [FieldOffset(1)]
        private byte _yerno;
        public byte Yerno
        {
            get => _yerno;
            set => _yerno = value;
        }

        // offset: 1
        // size: 1
        // type: Integer1

        [FieldOffset(2)]
        private byte _sp1;
        public byte Sp1
        {
            get => _sp1;
            set => _sp1 = value;
        }

        // offset: 2
        // size: 1
        // type: Integer1

        [FieldOffset(3)]
        private byte _rtp;
        public byte Rtp
        {
            get => _rtp;
            set => _rtp = value;
        }

        // offset: 3
        // size: 1
        // type: Integer1

        [FieldOffset(4)]
        private fixed byte _txt[100];
        public Span<byte> Txt
        {
            get => MemoryMarshal.CreateSpan(ref _txt[0], 100);
        }

        // offset: 4
        // size: 100
        // type: Alpha
        // initial: ''

        [FieldOffset(104)]
        private fixed byte _sp2[152];
        public Span<byte> Sp2
        {
            // Offset 104 plus 152 bytes ends exactly at 256, the declared struct size, so this
            // span reaches the last byte of the record.
            get => MemoryMarshal.CreateSpan(ref _sp2[0], 152);
        }

        // offset: 104
        // size: 152
        // type: Alpha
        // initial: ''
    }
}
