using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// A 128-byte flow-parameter record with the key at 0 and _rtp at 126: 12 + 1 + 4 + 109 = 126.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF1
    {
        #region Instance variables
        [FieldOffset(0)]                   private fixed byte        _key[12];
        /// <summary>
        /// Only mask 1 is exposed, as Fb1_0.
        /// </summary>
        [FieldOffset(12)]                  private byte              _fb1;
        [FieldOffset(13)]                  private fixed byte        _ath[4];
        /// <summary>
        /// Filler from 17 to 125 so that _rtp stays at 126.
        /// </summary>
        [FieldOffset(17)]                  private fixed byte        _sp1[109];
        [FieldOffset(126)]                 private ushort            _rtp;
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the key value.
        /// </summary>
        public Span<byte> Key => MemoryMarshal.CreateSpan<byte>(ref _key[0], 12);

        /// <summary>
        /// Gets or sets the fb1 value.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref _fb1, 1, value);
        }

        /// <summary>
        /// Gets or sets the ath value.
        /// </summary>
        public Span<byte> Ath => MemoryMarshal.CreateSpan<byte>(ref _ath[0], 4);

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 109);

        /// <summary>
        /// Gets or sets the rtp value.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
        #endregion
	}
}
