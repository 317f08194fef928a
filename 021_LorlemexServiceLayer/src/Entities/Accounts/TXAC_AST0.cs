/*
 * Maps a 128-byte record onto fields at fixed offsets: three UInt32 values, a 30-byte name run,
 * two UInt16 values, a byte of four flags, three further small numbers, a 10-byte run and filler
 * to the end. Plain properties move numeric values straight in and out. Byte runs come back as
 * Spans over the struct's own bytes, and the flags go through Bit on one shared byte.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Offsets tile from 0 to 128 with no gap: 12 bytes of IDs, the name from 12 to 42, two UInt16
    /// values to 46, three single bytes to 49, _sfreq to 51, _default_stock to 61, and 67 filler
    /// bytes, since 61 + 67 = 128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    struct TXAC_AST0
    {
        [FieldOffset(0)]
        private unsafe UInt32 _typeID;
        [FieldOffset(4)]
        private unsafe UInt32 _parentID;
        [FieldOffset(8)]
        private unsafe UInt32 _schemaID;
        [FieldOffset(12)]
        private unsafe fixed byte _name[30];
        [FieldOffset(42)]
        private unsafe UInt16 _icon;
        [FieldOffset(44)]
        private unsafe UInt16 _dicon;
        [FieldOffset(46)]
        private unsafe byte _fb1;
        [FieldOffset(47)]
        private unsafe Byte _planned_maint_type;
        [FieldOffset(48)]
        private unsafe Byte _sint;
        /// <summary>
        /// UInt16 at the odd offset 49, after the three single bytes at 46, 47 and 48; the explicit
        /// layout places it there without alignment.
        /// </summary>
        [FieldOffset(49)]
        private unsafe UInt16 _sfreq;
        [FieldOffset(51)]
        private unsafe fixed byte _default_stock[10];
        [FieldOffset(61)]
        private unsafe fixed byte _sp1[67];
        public unsafe UInt32 TypeID
        {
            get
            {
                return _typeID;
            }
            set
            {
                _typeID = value;
            }
        }
        public unsafe UInt32 ParentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                _parentID = value;
            }
        }
        public unsafe UInt32 SchemaID
        {
            get
            {
                return _schemaID;
            }
            set
            {
                _schemaID = value;
            }
        }
        /// <summary>
        /// Name spans 30 bytes here, half the 60 of TXAC_ASS0.Name, so copying that name into this
        /// one with CopyTo throws unless the source is sliced to 30.
        /// </summary>
        public unsafe Span<byte> Name
        {
            get
            {
                fixed (byte* ptr = _name)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 30);
            }
        }
        public unsafe UInt16 Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }
        public unsafe UInt16 Dicon
        {
            get
            {
                return _dicon;
            }
            set
            {
                _dicon = value;
            }
        }
        /// <summary>
        /// Fb1_0 to Fb1_3 pass 1, 2, 4 and 8 to Bit, a distinct power of two each. All of them work
        /// on _fb1 by ref, so changes stay in this struct.
        /// </summary>
        public unsafe Boolean Fb1_0
        {
            get
            {
                return Bit.IsSet(_fb1, 1);
            }
            set
            {
                Bit.Set(ref _fb1, 1, value);
            }
        }
        public unsafe Boolean Fb1_1
        {
            get
            {
                return Bit.IsSet(_fb1, 2);
            }
            set
            {
                Bit.Set(ref _fb1, 2, value);
            }
        }
        public unsafe Boolean Fb1_2
        {
            get
            {
                return Bit.IsSet(_fb1, 4);
            }
            set
            {
                Bit.Set(ref _fb1, 4, value);
            }
        }
        public unsafe Boolean Fb1_3
        {
            get
            {
                return Bit.IsSet(_fb1, 8);
            }
            set
            {
                Bit.Set(ref _fb1, 8, value);
            }
        }
        public unsafe Byte Planned_maint_type
        {
            get
            {
                return _planned_maint_type;
            }
            set
            {
                _planned_maint_type = value;
            }
        }
        public unsafe Byte Sint
        {
            get
            {
                return _sint;
            }
            set
            {
                _sint = value;
            }
        }
        public unsafe UInt16 Sfreq
        {
            get
            {
                return _sfreq;
            }
            set
            {
                _sfreq = value;
            }
        }
        public unsafe Span<byte> Default_stock
        {
            get
            {
                fixed (byte* ptr = _default_stock)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 10);
            }
        }
        /// <summary>
        /// Filler from 61 to 128, readable and writable like the other runs.
        /// </summary>
        public unsafe Span<byte> Sp1
        {
            get
            {
                fixed (byte* ptr = _sp1)
                    return MemoryMarshal.CreateSpan(ref ptr[0], 67);
            }
        }
    }
}
