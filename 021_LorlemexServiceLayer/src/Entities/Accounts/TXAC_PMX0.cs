using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Fields are packed back to back with no padding: each offset is the previous offset plus its
    /// width, e.g. 0x4 + 10 = 0xE. _sp1 at 0x51 plus 47 bytes ends exactly at 0x80. Resizing or
    /// moving any field shifts every later offset and breaks the 128-byte total, so the whole chain
    /// must be recomputed together.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=0x80)]
    unsafe struct TXAC_PMX0
    {
        /// <summary>
        /// A 4-byte int
        /// </summary>
        [FieldOffset(0x0)]
        uint _cpg;
        
        /// <summary>
        /// A 10-byte char[]
        /// </summary>
        [FieldOffset(0x4)]
        fixed byte _ref[10];
        
        /// <summary>
        /// A 3-byte Date2
        /// </summary>
        [FieldOffset(0xE)]
        Date2 _dat;
        
        /// <summary>
        /// A 8-byte char[]
        /// </summary>
        [FieldOffset(0x11)]
        fixed byte _opid[8];
        
        /// <summary>
        /// A 6-byte char[]
        /// </summary>
        [FieldOffset(0x19)]
        fixed byte _prc[6];
        
        /// <summary>
        /// A 6-byte char[]
        /// </summary>
        [FieldOffset(0x1F)]
        fixed byte _cprc[6];
        
        /// <summary>
        /// A 5-byte char[]
        /// </summary>
        [FieldOffset(0x25)]
        fixed byte _qty1[5];
        
        /// <summary>
        /// A 6-byte char[]
        /// </summary>
        [FieldOffset(0x2A)]
        fixed byte _prc2[6];
        
        /// <summary>
        /// A 5-byte char[]
        /// </summary>
        [FieldOffset(0x30)]
        fixed byte _qty2[5];
        
        /// <summary>
        /// A 6-byte char[]
        /// </summary>
        [FieldOffset(0x35)]
        fixed byte _prc3[6];
        
        /// <summary>
        /// A 5-byte char[]
        /// </summary>
        [FieldOffset(0x3B)]
        fixed byte _qty3[5];
        
        /// <summary>
        /// A 6-byte char[]
        /// </summary>
        [FieldOffset(0x40)]
        fixed byte _prc4[6];
        
        /// <summary>
        /// A 5-byte char[]
        /// </summary>
        [FieldOffset(0x46)]
        fixed byte _qty4[5];
        
        /// <summary>
        /// A 6-byte char[]
        /// </summary>
        [FieldOffset(0x4B)]
        fixed byte _prc5[6];
        
        /// <summary>
        /// A 47-byte char[]
        /// </summary>
        [FieldOffset(0x51)]
        fixed byte _sp1[47];
        /// <summary>
        /// A 4-byte int
        /// </summary>
        public uint Cpg
        {
            get
            {
                // The uint is read straight from bytes 0 to 3 in the machine's byte order, with no
                // conversion.
                return this._cpg;
            }
            set
            {
                this._cpg = value;
            }
        }
        
        /// <summary>
        /// Fixed-size array of 10 elements
        /// A 10-byte char[]
        /// </summary>
        public System.Span<byte> Ref
        {
            get
            {
                // The span points into this struct's own storage rather than a copy, so writing
                // through it changes the record in place. If the struct was fetched by value, only
                // that copy changes. The span must not outlive the variable it was taken from.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._ref[0], 10);
            }
        }
        
        /// <summary>
        /// A 3-byte Date2
        /// </summary>
        public Date2 Dat
        {
            get
            {
                // The whole field is returned by value, so changes to the result are not stored
                // until it is assigned back through the setter.
                return this._dat;
            }
            set
            {
                this._dat = value;
            }
        }
        
        /// <summary>
        /// Fixed-size array of 8 elements
        /// A 8-byte char[]
        /// </summary>
        public System.Span<byte> Opid
        {
            get
            {
                // The field is always 8 bytes and has no terminator. Shorter values must be padded
                // by the caller, and longer ones must be cut to fit.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._opid[0], 8);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 6 elements
        /// A 6-byte char[]
        /// </summary>
        public System.Span<byte> Prc
        {
            get
            {
                // Price fields are 6 bytes and quantity fields are 5 bytes. A value that does not
                // fit must not be written past the span, because the next field begins on the
                // following byte.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._prc[0], 6);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 6 elements
        /// A 6-byte char[]
        /// </summary>
        public System.Span<byte> Cprc
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._cprc[0], 6);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 5 elements
        /// A 5-byte char[]
        /// </summary>
        public System.Span<byte> Qty1
        {
            get
            {
                // The four quantity breaks and the price fields alternate in memory: Qty1, Prc2,
                // Qty2, Prc3, Qty3, Prc4, Qty4, Prc5.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._qty1[0], 5);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 6 elements
        /// A 6-byte char[]
        /// </summary>
        public System.Span<byte> Prc2
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._prc2[0], 6);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 5 elements
        /// A 5-byte char[]
        /// </summary>
        public System.Span<byte> Qty2
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._qty2[0], 5);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 6 elements
        /// A 6-byte char[]
        /// </summary>
        public System.Span<byte> Prc3
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._prc3[0], 6);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 5 elements
        /// A 5-byte char[]
        /// </summary>
        public System.Span<byte> Qty3
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._qty3[0], 5);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 6 elements
        /// A 6-byte char[]
        /// </summary>
        public System.Span<byte> Prc4
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._prc4[0], 6);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 5 elements
        /// A 5-byte char[]
        /// </summary>
        public System.Span<byte> Qty4
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._qty4[0], 5);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 6 elements
        /// A 6-byte char[]
        /// </summary>
        public System.Span<byte> Prc5
        {
            get
            {
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._prc5[0], 6);
            }
        }
        
        /// <summary>
        /// Fixed-size array of 47 elements
        /// A 47-byte char[]
        /// </summary>
        public System.Span<byte> Sp1
        {
            get
            {
                // The spare area covers the remaining 47 bytes up to the 128-byte record size.
                // Whatever bytes are in it are kept as they are, because the record is read and
                // written as raw bytes.
                return System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this._sp1[0], 47);
            }
        }
    }
}
