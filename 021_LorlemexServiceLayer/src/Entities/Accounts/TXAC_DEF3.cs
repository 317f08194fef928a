/*
 * Holds a fixed 128-byte record whose fields sit at explicit byte offsets: a 12-byte key,
 * single-byte codes, two flag bytes read bit by bit, a 32-bit and a 16-bit number, filler, and a
 * trailing 16-bit value in the last two bytes. Byte arrays are exposed as Span<byte> views over
 * the struct's own storage, and scalars as plain get/set pairs. Each flag property passes one
 * power-of-two mask to the Bit helpers for its byte.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size fixes the record at 128 bytes, and every offset below must keep its field inside that
    /// length. Inserting a field means shrinking _sp1 by the same number of bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF3
    {
        #region Instance variables
        /// <summary>
        /// The Key span points into this struct's own memory, so writing through it changes the key
        /// of the instance it was taken from. If it was taken from a copy, only the copy changes.
        /// </summary>
        [FieldOffset(0)]                   private fixed byte        _key[12];
        [FieldOffset(12)]                  private byte              _op_loc;
        [FieldOffset(13)]                  private byte              _flg1;
        [FieldOffset(14)]                  private byte              _callstatus;
        [FieldOffset(15)]                  private byte              _defctyp;
        [FieldOffset(16)]                  private byte              _flg2;
        /// <summary>
        /// Occupies bytes 17 to 20, which is why _op_zone starts at 21.
        /// </summary>
        [FieldOffset(17)]                  private uint              _workflow;
        [FieldOffset(21)]                  private ushort            _op_zone;
        /// <summary>
        /// Filler covering bytes 23 to 125: 23 + 103 = 126, exactly where _rtp begins.
        /// </summary>
        [FieldOffset(23)]                  private fixed byte        _sp1[103];
        /// <summary>
        /// Takes the last two bytes, 126 and 127, so the record ends at 128.
        /// </summary>
        [FieldOffset(126)]                 private ushort            _rtp;
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the key value.
        /// </summary>
        public Span<byte> Key => MemoryMarshal.CreateSpan<byte>(ref _key[0], 12);

        /// <summary>
        /// Gets or sets the op_loc value.
        /// </summary>
        public byte Op_loc { get => _op_loc; set => _op_loc = value; }

        /// <summary>
        /// Gets or sets the flg1 value.
        /// </summary>
        public bool Flg1_0
        {
            // Masks double from 1 to 128 across Flg1_0 to Flg1_7. Each property therefore maps to
            // one bit of _flg1, and together they cover all eight bits.
            get => Bit.IsSet(_flg1, 1);
            set => Bit.Set(ref _flg1, 1, value);
        }
        public bool Flg1_1
        {
            get => Bit.IsSet(_flg1, 2);
            set => Bit.Set(ref _flg1, 2, value);
        }
        public bool Flg1_2
        {
            get => Bit.IsSet(_flg1, 4);
            set => Bit.Set(ref _flg1, 4, value);
        }
        public bool Flg1_3
        {
            get => Bit.IsSet(_flg1, 8);
            set => Bit.Set(ref _flg1, 8, value);
        }
        public bool Flg1_4
        {
            get => Bit.IsSet(_flg1, 16);
            set => Bit.Set(ref _flg1, 16, value);
        }
        public bool Flg1_5
        {
            get => Bit.IsSet(_flg1, 32);
            set => Bit.Set(ref _flg1, 32, value);
        }
        public bool Flg1_6
        {
            get => Bit.IsSet(_flg1, 64);
            set => Bit.Set(ref _flg1, 64, value);
        }
        public bool Flg1_7
        {
            get => Bit.IsSet(_flg1, 128);
            set => Bit.Set(ref _flg1, 128, value);
        }

        /// <summary>
        /// Gets or sets the callstatus value.
        /// </summary>
        public byte Callstatus { get => _callstatus; set => _callstatus = value; }

        /// <summary>
        /// Gets or sets the defctyp value.
        /// </summary>
        public byte Defctyp { get => _defctyp; set => _defctyp = value; }

        /// <summary>
        /// Gets or sets the flg2 value.
        /// </summary>
        public bool Flg2_0
        {
            // Flg2_0 to Flg2_6 use masks 1 through 64, which covers seven bits of _flg2. The 128
            // bit has no property here.
            get => Bit.IsSet(_flg2, 1);
            set => Bit.Set(ref _flg2, 1, value);
        }
        public bool Flg2_1
        {
            get => Bit.IsSet(_flg2, 2);
            set => Bit.Set(ref _flg2, 2, value);
        }
        public bool Flg2_2
        {
            get => Bit.IsSet(_flg2, 4);
            set => Bit.Set(ref _flg2, 4, value);
        }
        public bool Flg2_3
        {
            get => Bit.IsSet(_flg2, 8);
            set => Bit.Set(ref _flg2, 8, value);
        }
        public bool Flg2_4
        {
            get => Bit.IsSet(_flg2, 16);
            set => Bit.Set(ref _flg2, 16, value);
        }
        public bool Flg2_5
        {
            get => Bit.IsSet(_flg2, 32);
            set => Bit.Set(ref _flg2, 32, value);
        }
        public bool Flg2_6
        {
            get => Bit.IsSet(_flg2, 64);
            set => Bit.Set(ref _flg2, 64, value);
        }

        /// <summary>
        /// Gets or sets the workflow value.
        /// </summary>
        public uint Workflow { get => _workflow; set => _workflow = value; }

        /// <summary>
        /// Gets or sets the op_zone value.
        /// </summary>
        public ushort Op_zone { get => _op_zone; set => _op_zone = value; }

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 103);

        /// <summary>
        /// Gets or sets the rtp value.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
        #endregion
	}
}
