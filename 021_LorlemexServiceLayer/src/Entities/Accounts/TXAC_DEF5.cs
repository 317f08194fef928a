using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// A 128-byte flow-parameter record: 12 + 1 + 1 + 112 = 126, then _rtp in the last two bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF5
    {
        #region Instance variables
        [FieldOffset(0)]                     private fixed byte        _key[12];
        /// <summary>
        /// Both format fields are raw single bytes with no range check. Their codes are interpreted
        /// outside this type.
        /// </summary>
        [FieldOffset(12)]                    private byte              _date_format;
        [FieldOffset(13)]                    private byte              _clock_format;
        /// <summary>
        /// Filler from 14 to 125 that keeps _rtp at 126.
        /// </summary>
        [FieldOffset(14)]                    private fixed byte        _sp1[112];
        [FieldOffset(126)]                   private ushort            _rtp;
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the key value.
        /// </summary>
        public Span<byte> Key => MemoryMarshal.CreateSpan<byte>(ref _key[0], 12);

        /// <summary>
        /// Gets or sets the date_format value.
        /// </summary>
        public byte Date_format { get => _date_format; set => _date_format = value; }

        /// <summary>
        /// Gets or sets the clock_format value.
        /// </summary>
        public byte Clock_format { get => _clock_format; set => _clock_format = value; }

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 112);

        /// <summary>
        /// Gets or sets the rtp value.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
        #endregion
	}
}
