/*
 * Defines a fixed 512-byte record image with two single-byte fields and a 32-bit field at the
 * front, followed by five raw byte areas that fill the rest exactly. Each byte area is exposed as
 * a span over the struct's own storage.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit offsets put every field at a set byte position with no padding, so
    /// 1+1+4+16+300+126+32+32 ends exactly at 512.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512, CharSet =CharSet.Ansi)]
    unsafe struct TXAC_URL8
    {
        [FieldOffset(0x000)]
        byte _type;
        [FieldOffset(0x001)]
        byte _lno;
        [FieldOffset(0x002)]
        uint _cus;
        [FieldOffset(0x006)]
        fixed byte _sp1[0x10];
        [FieldOffset(0x016)]
        fixed byte _url[0x12C];
        [FieldOffset(0x142)]
        fixed byte _sub_dir[0x7E];
        [FieldOffset(0x1C0)]
        fixed byte _username[0x20];
        [FieldOffset(0x1E0)]
        fixed byte _pword[0x20];

        public byte Type 
        { 
            get => _type;
            set => _type = value;
        }
        public byte Lno 
        { 
            get => _lno;
            set => _lno = value;
        }
        public uint Cus 
        { 
            get => _cus;
            set => _cus = value;
        }
        /// <summary>
        /// Each span covers its buffer's full declared length and aliases this instance's bytes, so
        /// writes through it change this record's bytes.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 0x10);
        public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 0x12C);
        public Span<byte> Sub_dir => MemoryMarshal.CreateSpan(ref _sub_dir[0], 0x7E);
        public Span<byte> Username => MemoryMarshal.CreateSpan(ref _username[0], 0x20);
        public Span<byte> Pword => MemoryMarshal.CreateSpan(ref _pword[0], 0x20);
    }
}
