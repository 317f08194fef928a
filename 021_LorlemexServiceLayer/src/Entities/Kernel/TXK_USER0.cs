/*
 * Overlays a 128-byte record with explicitly placed fields, exposing runs of bytes as Span<byte>
 * over the struct's own storage and single bytes through plain get/set properties. Fields follow
 * each other without gaps from offset 0, and the three-byte run at 125 ends exactly at the
 * declared size of 128.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    /// <summary>
    /// Each field is placed only by its FieldOffset, so resizing a buffer means moving every later
    /// offset.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    unsafe struct TXK_USER0
    {
        [FieldOffset(0)]
        private byte _Node;

        [FieldOffset(1)]
        private byte _Vc;

        [FieldOffset(2)]
        private fixed byte _Userid[20];

        [FieldOffset(22)]
        private fixed byte _Funcdesc[35];

        [FieldOffset(57)]
        private byte _Status;

        [FieldOffset(58)]
        private fixed byte _Cid[3];
        
        [FieldOffset(61)]
        private fixed byte _Workstation[15];

        [FieldOffset(76)]
        private byte _Client;

        /// <summary>
        /// The widest run, covering offsets 77 to 124.
        /// </summary>
        [FieldOffset(77)]
        private fixed byte _Tsclient[48];

        [FieldOffset(125)]
        private fixed byte _Reserved[3];

        public byte Node
        {
            get
            {
                return this._Node;
            }
            set
            {
                this._Node = value;
            }
        }

        public byte Vc
        {
            get
            {
                return this._Vc;
            }
            set
            {
                this._Vc = value;
            }
        }

        /// <summary>
        /// The length 20 repeats the buffer size and must stay in step with it, because CreateSpan
        /// does not check it and a larger value would reach into _Funcdesc.
        /// </summary>
        public Span<byte> Userid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Userid[0], 20);
            }
        }

        public Span<byte> Funcdesc
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Funcdesc[0], 35);
            }
        }

        public byte Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        public Span<byte> Cid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Cid[0], 3);
            }
        }

        public Span<byte> Workstation
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Workstation[0], 15);
            }
        }

        public byte Client
        {
            get
            {
                return this._Client;
            }
            set
            {
                this._Client = value;
            }
        }

        public Span<byte> Tsclient
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Tsclient[0], 48);
            }
        }

        /// <summary>
        /// Covers offsets 125 to 127, the end of the record.
        /// </summary>
        public Span<byte> Reserved
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Reserved[0], 3);
            }
        }
    }
}
