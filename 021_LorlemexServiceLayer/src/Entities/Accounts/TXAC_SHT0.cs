/*
 * Maps a 512-byte record onto named fields at fixed byte offsets, so one block of memory can be
 * read and written field by field. Byte-array fields come out as Span<byte> views over the
 * struct's own storage, and the nested key lets the same 100 bytes serve either as a number or as
 * raw bytes.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_SHT0
    {
        [FieldOffset(0)]
        private UInt32  _toggleID;
        [FieldOffset(4)]
        private UInt32  _fieldID;
        [FieldOffset(8)]
        private Byte    _objectType;
        [FieldOffset(9)]
        private Byte    _togtyp;
        [FieldOffset(10)]
        public TXAC_SHT0_KEY            key;
        /// <summary>
        /// Value starts at 110 because the 100-byte key fills offsets 10 through 109.
        /// </summary>
        [FieldOffset(110)]
        private unsafe fixed byte       _value[100];
        [FieldOffset(210)]
        private UInt16  _position;
        [FieldOffset(212)]
        private Byte    _lang;
        /// <summary>
        /// 213 plus 299 is 512, so this filler ends the layout at exactly the declared size.
        /// </summary>
        [FieldOffset(213)]
        private unsafe fixed byte       _sp1[299];


        #region Properties
        public uint ToggleID { get => _toggleID; set => _toggleID = value; }
        public uint FieldID { get => _fieldID; set => _fieldID = value; }
        public byte ObjectType { get => _objectType; set => _objectType = value; }
        public byte Togtyp { get => _togtyp; set => _togtyp = value; }

        public Span<byte> Value => MemoryMarshal.CreateSpan(ref _value[0], 100);
        public ushort Position { get => _position; set => _position = value; }
        public byte Lang { get => _lang; set => _lang = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 299);
        #endregion


        [StructLayout(LayoutKind.Explicit, Size = 100)]
        public unsafe struct TXAC_SHT0_KEY{
            [FieldOffset(0)]
            private UInt32  _dwrd;
            /// <summary>
            /// Shares offset 0 with _dwrd, so setting Dwrd overwrites the first four bytes of Txt,
            /// and writing those bytes changes Dwrd.
            /// </summary>
            [FieldOffset(0)]
            private unsafe fixed byte _txt[100];

            #region Properties
            public uint Dwrd { get => _dwrd; set => _dwrd = value; }
            public Span<byte> Txt => MemoryMarshal.CreateSpan(ref _txt[0], 100);
            #endregion
        }
    }
}
