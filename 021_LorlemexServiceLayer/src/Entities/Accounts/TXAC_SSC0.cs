/*
 * Lays out a 256-byte record at fixed byte offsets. Byte fields and uint fields use get/set
 * properties, and byte arrays are exposed as spans into the struct's own storage. It also embeds a
 * Date2 and a Clock value at fixed positions. Sp1 takes the bytes left after the named fields.
 */
using System;
using static System.Runtime.InteropServices.MemoryMarshal;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = sizeof(byte) * 256)]
    internal unsafe struct TXAC_SSC0
    {
        [FieldOffset(0)]
        private fixed byte _stk[10];
        [FieldOffset(10)]
        private byte _src;
        /// <summary>
        /// Doc, Iid and Cid are consecutive four-byte uints at offsets 11, 15 and 19, none of them
        /// aligned to four bytes.
        /// </summary>
        [FieldOffset(11)]
        private uint _doc;
        [FieldOffset(15)]
        private uint _iid;
        [FieldOffset(19)]
        private uint _cid;
        [FieldOffset(23)]
        private fixed byte _cost[6];
        /// <summary>
        /// _created starts at 32, so only bytes 29 to 31 belong to Inc; any Date2 wider than three
        /// bytes would overlap it.
        /// </summary>
        [FieldOffset(29)]
        private Date2 _inc;
        /// <summary>
        /// _created_by starts at 39, which leaves bytes 32 to 38 for Created.
        /// </summary>
        [FieldOffset(32)]
        private Clock _created;
        [FieldOffset(39)]
        private fixed byte _created_by[8];
        /// <summary>
        /// 47 + 209 = 256, so Sp1 ends exactly at the declared struct size.
        /// </summary>
        [FieldOffset(47)]
        private fixed byte _sp1[209];

        public Span<byte> Stk => CreateSpan<byte>(ref _stk[0], 10);
        public byte Src { get => _src; set => _src = value; }
        public uint Doc { get => _doc; set => _doc = value; }
        public uint Iid { get => _iid; set => _iid = value; }
        public uint Cid { get => _cid; set => _cid = value; }
        public Span<byte> Cost => CreateSpan<byte>(ref _cost[0], 6);
        public Date2 Inc { get => _inc; set => _inc = value; }
        public Clock Created { get => _created; set => _created = value; }
        public Span<byte> Created_by => CreateSpan<byte>(ref _created_by[0], 8);
        public Span<byte> Sp1 => CreateSpan<byte>(ref _sp1[0], 209);
    }
}
