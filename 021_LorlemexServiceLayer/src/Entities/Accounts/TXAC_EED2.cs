/*
 * Lays out a 512-byte record whose first five bytes match TXAC_EED1 (Id, Site, Type). These are
 * followed by a Source byte, a four-byte Sequence at offsets 6 to 9, and a 502-byte spare area.
 * Fields sit end to end without padding, so the record can be copied or reinterpreted as one byte
 * block.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_EED2
    {

        [FieldOffset(0)] byte _id;
    
        [FieldOffset(1)] ushort _site;
    
        [FieldOffset(3)] ushort _type;
    
        [FieldOffset(5)] byte _source;
    
        [FieldOffset(6)] uint _sequence;
    
        /// <summary>
        /// 10 + 502 = 512 fills the declared size exactly.
        /// </summary>
        [FieldOffset(10)] fixed byte _sp1[502];
    
    
    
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
    
        public byte Source
        {
            get { return _source; }
            set { _source = value; }
        }
    
        public uint Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }
    
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 502);
    
    }
    
}
