/*
 * Lays out a 64-byte record of three contiguous byte buffers: a ten-byte Ref, a 30-byte Name and
 * 24 spare bytes. Each buffer is exposed as a span that reads and writes the struct in place.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_EMP0
    {

        [FieldOffset(0)] fixed byte _ref[10];
    
        [FieldOffset(10)] fixed byte _name[30];
    
        [FieldOffset(40)] fixed byte _spare[24];
    
    
    
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
    
        public Span<byte> Name => MemoryMarshal.CreateSpan(ref _name[0], 30);
    
        public Span<byte> Spare => MemoryMarshal.CreateSpan(ref _spare[0], 24);
    
    }
    
}
