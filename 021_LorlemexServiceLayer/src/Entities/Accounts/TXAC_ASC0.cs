/*
 * Maps a fixed 256-byte record onto explicit byte offsets so each field is read and written in
 * place, with no parsing step. Scalar fields use get/set properties, and fixed byte arrays come
 * back as spans over the struct's own bytes. The nested oref and udata structs are unions, in
 * which several typed views share the same bytes.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The offsets add up exactly to this size: udata's 100 bytes start at 49, and Sp2's 107 bytes
    /// start at 149 and end at 256, so resizing any field shifts everything after it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_ASC0
    {
        [FieldOffset(0)] private byte _objectType;
        [FieldOffset(1)] public TXAC_ASC0_OREF oref;
        [FieldOffset(11)] private fixed byte _sp1[10];
        [FieldOffset(21)] private uint _fieldID;
        [FieldOffset(25)] private byte _datatype;
        [FieldOffset(26)] private Clock _created;
        /// <summary>
        /// Created starts at 26 and User at 33, so Clock must fit in 7 bytes or it overlaps User.
        /// </summary>
        [FieldOffset(33)] private fixed byte _user[8];
        [FieldOffset(41)] private uint _shf_id;
        [FieldOffset(45)] private byte _change_source;
        [FieldOffset(46)] private byte _data_source;
        [FieldOffset(47)] private ushort _changenum;
        [FieldOffset(49)] public TXAC_ASC0_UDATA udata;
        [FieldOffset(149)] private fixed byte _sp2[107];

        public byte ObjectType { get { return _objectType; } set => _objectType = value; }
        /// <summary>
        /// The span aliases this instance's bytes, so writes through it change the struct in place;
        /// on a copy of the struct they change only that copy.
        /// </summary>
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 10); } }
        public uint FieldID { get { return _fieldID; } set => _fieldID = value; }
        public byte Datatype { get { return _datatype; } set => _datatype = value; }
        public Clock Created { get { return _created; } set => _created = value; }
        public Span<byte> User { get { return MemoryMarshal.CreateSpan(ref _user[0], 8); } }
        public uint Shf_id { get { return _shf_id; } set => _shf_id = value; }
        public byte Change_source { get { return _change_source; } set => _change_source = value; }
        public byte Data_source { get { return _data_source; } set => _data_source = value; }
        public ushort Changenum { get { return _changenum; } set => _changenum = value; }
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 107); } }

        // size 10
        [StructLayout(LayoutKind.Explicit, Size = 10)]
        public struct TXAC_ASC0_OREF
        {
            [FieldOffset(0)] private uint _assuid;
            /// <summary>
            /// Stkref starts at the same offset as Assuid, so setting Assuid overwrites Stkref
            /// bytes 0 to 3 in machine byte order, and writing Stkref changes Assuid.
            /// </summary>
            [FieldOffset(0)] private fixed byte _stkref[10];

            public uint Assuid { get { return _assuid; } set => _assuid = value; }
            public Span<byte> Stkref { get { return MemoryMarshal.CreateSpan(ref _stkref[0], 10); } }
        }

        // size 100
        [StructLayout(LayoutKind.Explicit, Size = 100)]
        public struct TXAC_ASC0_UDATA
        {
            [FieldOffset(0)] private fixed byte _bcd16[16];
            [FieldOffset(0)] private byte _boolean;
            [FieldOffset(0)] private Clock _clock;
            [FieldOffset(0)] private Date2 _date2;
            [FieldOffset(0)] private uint _dword;
            /// <summary>
            /// Every udata member starts at offset 0, so they are alternative views of one 100-byte
            /// area. For example, Boolean is byte 0 of Text and Dword covers Text bytes 0 to 3, so
            /// writing one view overwrites the others.
            /// </summary>
            [FieldOffset(0)] private fixed byte _text[100];
            [FieldOffset(0)] private Time _time;
            [FieldOffset(0)] public TXAC_ASC0_UDATA_DATE2_RANGE date2_range;

            public Span<byte> Bcd16 { get { return MemoryMarshal.CreateSpan(ref _bcd16[0], 16); } }
            public byte Boolean { get { return _boolean; } set => _boolean = value; }
            public Clock Clock { get { return _clock; } set => _clock = value; }
            public Date2 Date2 { get { return _date2; } set => _date2 = value; }
            public uint Dword { get { return _dword; } set => _dword = value; }
            public Span<byte> Text { get { return MemoryMarshal.CreateSpan(ref _text[0], 100); } }
            public Time Time { get { return _time; } set => _time = value; }

            // size 6
            [StructLayout(LayoutKind.Explicit, Size = 6)]
            public struct TXAC_ASC0_UDATA_DATE2_RANGE
            {
                [FieldOffset(0)] private Date2 _date2_1;
                /// <summary>
                /// Date2_2 starts at 3 in a 6-byte struct, so each Date2 must fit in 3 bytes for
                /// the two halves not to overlap.
                /// </summary>
                [FieldOffset(3)] private Date2 _date2_2;

                public Date2 Date2_1 { get { return _date2_1; } set => _date2_1 = value; }
                public Date2 Date2_2 { get { return _date2_2; } set => _date2_2 = value; }
            }
        }
    }
}
