/*
 * Maps a 128-byte record holding a one-byte Itype, a ten-byte Ref span, a two-byte Uid and a
 * four-byte Sort, followed by 111 spare bytes.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_ENI0
    {

        [FieldOffset(0)] byte _itype;
    
        [FieldOffset(1)] fixed byte _ref[10];
    
        /// <summary>
        /// Uid and Sort start at offsets 11 and 13 because the ten-byte Ref follows the single
        /// Itype byte with no padding.
        /// </summary>
        [FieldOffset(11)] ushort _uid;
    
        [FieldOffset(13)] uint _sort;
    
        /// <summary>
        /// 17 + 111 = 128 fills the declared size.
        /// </summary>
        [FieldOffset(17)] fixed byte _sp1[111];
    
    
    
        public byte Itype
        {
            get { return _itype; }
            set { _itype = value; }
        }
    
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
    
        public ushort Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
    
        public uint Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
    
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 111);
    
    }
    
}
