using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// A 128-byte record that follows the shared flow-parameter shape: a 12-byte key at 0 and a
    /// ushort _rtp in the last two bytes at 126. Fields plus filler must sum to 126: 12 + 1 + 1 + 6
    /// + 106 = 126.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF0
    {
        #region Instance variables
        [FieldOffset(0)]                   private fixed byte        _key[12];
        [FieldOffset(12)]                  private byte              _from_loc;
        [FieldOffset(13)]                  private byte              _to_loc;
        /// <summary>
        /// Six raw bytes, returned as a span over the record itself.
        /// </summary>
        [FieldOffset(14)]                  private fixed byte        _drf[6];
        /// <summary>
        /// Filler that keeps _rtp pinned at offset 126. Resize it whenever you add fields.
        /// </summary>
        [FieldOffset(20)]                  private fixed byte        _sp1[106];
        /// <summary>
        /// The final two bytes, 126 and 127, stored in native byte order.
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
        /// Gets or sets the from_loc value.
        /// </summary>
        public byte From_loc { get => _from_loc; set => _from_loc = value; }

        /// <summary>
        /// Gets or sets the to_loc value.
        /// </summary>
        public byte To_loc { get => _to_loc; set => _to_loc = value; }

        /// <summary>
        /// Gets or sets the drf value.
        /// </summary>
        public Span<byte> Drf => MemoryMarshal.CreateSpan<byte>(ref _drf[0], 6);

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 106);

        /// <summary>
        /// Gets or sets the rtp value.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
        #endregion
	}
}
