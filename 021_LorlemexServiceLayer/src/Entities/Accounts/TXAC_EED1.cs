/*
 * Defines a 512-byte explicit record that shares the Id and Site offsets of TXAC_EED0. It
 * continues with a two-byte Type at offset 3, a flag byte at 5 read through Bit, and leaves the
 * remaining 506 bytes as a spare span.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_EED1
    {

        [FieldOffset(0)] byte _id;
    
        [FieldOffset(1)] ushort _site;
    
        [FieldOffset(3)] ushort _type;
    
        [FieldOffset(5)] byte _flg;
    
        /// <summary>
        /// 6 + 506 = 512, so this buffer runs to the last byte of the record.
        /// </summary>
        [FieldOffset(6)] fixed byte _sp1[506];
    
    
    
        public byte Id
        {
            get { return _id; }
            set { _id = value; }
        }
    
        public ushort Site
        {
            get { return _site; }
            set { _site = value; }
        }
    
        public ushort Type
        {
            get { return _type; }
            set { _type = value; }
        }
    
        public bool Flg_0
        {
            get { return Bit.IsSet(_flg, 1); }
            set { Bit.Set(ref _flg, 1, value); }
        }
    
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 506);
    
    }
    
}
