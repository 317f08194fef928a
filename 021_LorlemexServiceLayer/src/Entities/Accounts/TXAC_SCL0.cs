/*
 * Lays out a 64-byte record at fixed offsets. The first 15 bytes pack three uint fields, a ushort
 * and a byte with no padding, and the rest holds two byte arrays and a 34-byte trailing block,
 * each exposed as a span over the struct's own storage.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_SCL0
    {
        [FieldOffset(0)]
        uint _docuid;

        [FieldOffset(4)]

        ushort _item;

        [FieldOffset(6)]

        byte _type;

        /// <summary>
        /// _type takes the single byte at offset 6, so this uint covers bytes 7 to 10 unaligned,
        /// and _soluid follows at 11.
        /// </summary>
        [FieldOffset(7)]

        uint _cmpuid;

        [FieldOffset(11)]

        uint _soluid;

        [FieldOffset(15)]
        fixed byte _mdq[5]; 


        [FieldOffset(20)]
        fixed byte _stkref[10];


        [FieldOffset(30)]
        fixed byte _sp1[34];

        public uint Docuid { get => _docuid; set => _docuid = value; }
        public ushort Item { get => _item; set => _item = value; }
        public byte Type { get => _type; set => _type = value; }
        public uint Cmpuid { get => _cmpuid; set => _cmpuid = value; }
        public uint Soluid { get => _soluid; set => _soluid = value; }
        public Span<byte> Mdq { get { return MemoryMarshal.CreateSpan(ref _mdq[0], 5); } }
        public Span<byte> Stkref { get { return MemoryMarshal.CreateSpan(ref _stkref[0], 10); } }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 34); } }
    } 

}
