/*
 * Maps a 1024-byte image holding identifiers (type, a 10-byte reference, uid, category, sequence,
 * extension), a 60-byte description, a 30-byte filename and two 430-byte url buffers. Scalars are
 * plain get/set. Byte arrays are Spans over the struct's own storage, so writing through them
 * edits the instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_IMG0
    {
        #region Prop 'type'.

        [FieldOffset(0)]
        private byte _type;

        public byte Type { get { return _type; } set { _type = value; } }

        #endregion

        #region Prop 'reference'.

        [FieldOffset(1)]
        private fixed byte _reference[10];

        public Span<byte> Reference { get { return MemoryMarshal.CreateSpan(ref _reference[0], 10); } }

        #endregion

        #region Prop 'uid'.

        /// <summary>
        /// Uid at 11, category at 15 and sequence at 17 are not aligned to their sizes. Explicit
        /// layout keeps them packed, with each held in native byte order.
        /// </summary>
        [FieldOffset(11)]
        private uint _uid;

        public uint Uid { get { return _uid; } set { _uid = value; } }

        #endregion

        #region Prop 'category'.

        [FieldOffset(15)]
        private ushort _category;

        public ushort Category { get { return _category; } set { _category = value; } }

        #endregion

        #region Prop 'sequence'.

        [FieldOffset(17)]
        private uint _sequence;

        public uint Sequence { get { return _sequence; } set { _sequence = value; } }

        #endregion

        #region Prop 'extension'.

        [FieldOffset(21)]
        private byte _extension;

        public byte Extension { get { return _extension; } set { _extension = value; } }

        #endregion

        #region Prop 'description'.

        [FieldOffset(22)]
        private fixed byte _description[60];

        public Span<byte> Description { get { return MemoryMarshal.CreateSpan(ref _description[0], 60); } }

        #endregion

        #region Prop 'filename'.

        [FieldOffset(82)]
        private fixed byte _filename[30];

        public Span<byte> Filename { get { return MemoryMarshal.CreateSpan(ref _filename[0], 30); } }

        #endregion

        #region Prop 'url'.

        /// <summary>
        /// Url and Url_2 are two equal 430-byte buffers back to back, at offsets 112 to 541 and 542
        /// to 971. Changing one length shifts url_2 and sp1.
        /// </summary>
        [FieldOffset(112)]
        private fixed byte _url[430];

        public Span<byte> Url { get { return MemoryMarshal.CreateSpan(ref _url[0], 430); } }

        #endregion

        #region Prop 'url_2'.

        [FieldOffset(542)]
        private fixed byte _url_2[430];

        public Span<byte> Url_2 { get { return MemoryMarshal.CreateSpan(ref _url_2[0], 430); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// 972 + 52 = 1024, so sp1 absorbs any size change to the fields above.
        /// </summary>
        [FieldOffset(972)]
        private fixed byte _sp1[52];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 52); } }

        #endregion
    }
}
