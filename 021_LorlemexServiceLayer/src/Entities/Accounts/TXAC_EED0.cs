/*
 * Overlays a fixed 512-byte record, with scalar fields packed at explicit offsets, one flag byte
 * read through Bit, and four byte buffers plus a spare area. The buffers and spare area are
 * exposed as spans over the struct's own storage. Offsets run end to end with no gaps, so the
 * record can be moved as one 512-byte block and each property maps to a fixed byte range.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_EED0
    {

        [FieldOffset(0)] byte _id;
    
        /// <summary>
        /// Explicit layout puts this two-byte value right after _id at offset 1, with no padding,
        /// so it occupies bytes 1 and 2.
        /// </summary>
        [FieldOffset(1)] ushort _site;
    
        [FieldOffset(3)] byte _source;
    
        [FieldOffset(4)] byte _flg;
    
        [FieldOffset(5)] fixed byte _ftpserver[128];
    
        [FieldOffset(133)] fixed byte _ftpuser[32];
    
        [FieldOffset(165)] fixed byte _ftppassword[32];
    
        [FieldOffset(197)] fixed byte _ftppath[128];
    
        /// <summary>
        /// Pads the record to exactly its declared size: 325 + 187 = 512.
        /// </summary>
        [FieldOffset(325)] fixed byte _sp1[187];
    
    
    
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
    
        public byte Source
        {
            get { return _source; }
            set { _source = value; }
        }
    
        public bool Flg_0
        {
            get { return Bit.IsSet(_flg, 1); }
            set { Bit.Set(ref _flg, 1, value); }
        }
    
        /// <summary>
        /// Each span aliases the fixed buffer inside this instance, so writes go straight into the
        /// record; a span taken from a copy of the struct changes only that copy.
        /// </summary>
        public Span<byte> Ftpserver => MemoryMarshal.CreateSpan(ref _ftpserver[0], 128);
    
        public Span<byte> Ftpuser => MemoryMarshal.CreateSpan(ref _ftpuser[0], 32);
    
        public Span<byte> Ftppassword => MemoryMarshal.CreateSpan(ref _ftppassword[0], 32);
    
        public Span<byte> Ftppath => MemoryMarshal.CreateSpan(ref _ftppath[0], 128);
    
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 187);
    
    }
    
}
