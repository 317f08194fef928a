using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// A 128-byte flow-parameter record: a 12-byte key plus six single-byte fields from 12 to 17,
    /// then 108 bytes of filler, which makes 126, then _rtp at 126.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF4
    {
        #region Instance variables
        [FieldOffset(0)]                     private fixed byte        _key[12];
        [FieldOffset(12)]                    private byte              _cata;
        /// <summary>
        /// Four flags map to masks 1, 2, 4 and 8 (Flg1_0 to Flg1_3). The upper four bits have no
        /// property.
        /// </summary>
        [FieldOffset(13)]                    private byte              _flg1;
        [FieldOffset(14)]                    private byte              _loc;
        [FieldOffset(15)]                    private byte              _osc;
        [FieldOffset(16)]                    private byte              _dep;
        [FieldOffset(17)]                    private byte              _ccc;
        /// <summary>
        /// Filler from 18 to 125 that keeps _rtp at offset 126.
        /// </summary>
        [FieldOffset(18)]                    private fixed byte        _sp1[108];
        [FieldOffset(126)]                   private ushort            _rtp;
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the key value.
        /// </summary>
        public Span<byte> Key => MemoryMarshal.CreateSpan<byte>(ref _key[0], 12);

        /// <summary>
        /// Gets or sets the cata value.
        /// </summary>
        public byte Cata { get => _cata; set => _cata = value; }

        /// <summary>
        /// Gets or sets the flg1 value.
        /// </summary>
        public bool Flg1_0
        {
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
            // Mask 8 is the highest flag exposed for this byte.
            set => Bit.Set(ref _flg1, 8, value);
        }

        /// <summary>
        /// Gets or sets the loc value.
        /// </summary>
        public byte Loc { get => _loc; set => _loc = value; }

        /// <summary>
        /// Gets or sets the osc value.
        /// </summary>
        public byte Osc { get => _osc; set => _osc = value; }

        /// <summary>
        /// Gets or sets the dep value.
        /// </summary>
        public byte Dep { get => _dep; set => _dep = value; }

        /// <summary>
        /// Gets or sets the ccc value.
        /// </summary>
        public byte Ccc { get => _ccc; set => _ccc = value; }

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 108);

        /// <summary>
        /// Gets or sets the rtp value.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
        #endregion
	}
}
