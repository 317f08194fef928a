/*
 * Lays out a second 512-byte record image. It holds small header fields, a 10-byte reference area,
 * numeric fields packed at odd offsets, and one flag byte reached only through a bit property. A
 * 60-byte area and a 430-byte area follow and end exactly at 512.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512, CharSet =CharSet.Ansi)]
    unsafe struct TXAC_URL9
    {
        [FieldOffset(0x000)]
        byte _type;
        [FieldOffset(0x001)]
        byte _itype;
        [FieldOffset(0x002)]
        fixed byte _ref[0x0A];
        [FieldOffset(0x00C)]
        ushort _uid;
        [FieldOffset(0x00E)]
        byte _ftype;
        /// <summary>
        /// Fext starts at 0x0F, right after the one-byte Ftype, so it and the following uint sit
        /// unaligned. Explicit layout still reads them from those exact bytes in the machine's byte
        /// order.
        /// </summary>
        [FieldOffset(0x00F)]
        ushort _fext;
        [FieldOffset(0x011)]
        uint _filen;
        [FieldOffset(0x015)]
        byte _flg;
        [FieldOffset(0x016)]
        fixed byte _sp1[0x3C];
        [FieldOffset(0x052)]
        fixed byte _url[0x1AE];

        public byte Type 
        { 
            get => _type;
            set => _type = value;
        }
        public byte Itype 
        { 
            get => _itype;
            set => _itype = value;
        }
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 0x0A);

        public ushort Uid 
        { 
            get => _uid;
            set => _uid = value;
        }
        public byte Ftype 
        { 
            get => _ftype;
            set => _ftype = value;
        }
        public ushort Fext 
        { 
            get => _fext;
            set => _fext = value;
        }
        public uint Filen 
        { 
            get => _filen;
            set => _filen = value;
        }
        /// <summary>
        /// The flag byte is read and written through the kernel Bit helpers with argument 1. The
        /// setter passes _flg by reference so the change lands in this record.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 1);
            set => Bit.Set(ref _flg, 1, value);
        }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 0x3C);
        public Span<byte> Url => MemoryMarshal.CreateSpan(ref _url[0], 0x1AE);
    }
}
