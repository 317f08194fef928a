using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is exactly 64 bytes. Clock occupies bytes 0 to 6, so the next field starts at 7:
    /// 7 + 8 + 6 + 1 + 4 + 1 + 37 = 64.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_WELDAVIK0
    {
        #region Instance variables
        /// <summary>
        /// Clock must fit in 7 bytes. If it grows, it overlaps _user, because offsets are fixed
        /// rather than computed.
        /// </summary>
        [FieldOffset(0)]                    private Clock             _clock;
        [FieldOffset(7)]                    private fixed byte        _user[8];
        /// <summary>
        /// The amount is kept as 6 raw bytes, not a number. Any encoding is left to the caller.
        /// </summary>
        [FieldOffset(15)]                   private fixed byte        _amount[6];
        [FieldOffset(21)]                   private byte              _stat;
        /// <summary>
        /// This uint sits at offset 22, which is not a multiple of 4, so reads and writes are
        /// unaligned. Its byte order is the machine's native order.
        /// </summary>
        [FieldOffset(22)]                   private uint              _ndd;
        [FieldOffset(26)]                   private byte              _rtype;
        /// <summary>
        /// Filler from 27 to 63 that pads the record to 64 bytes.
        /// </summary>
        [FieldOffset(27)]                   private fixed byte        _sp1[37];
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the clock value.
        /// </summary>
        public Clock Clock { get => _clock; set => _clock = value; }

        /// <summary>
        /// Gets or sets the user value.
        /// </summary>
        public Span<byte> User => MemoryMarshal.CreateSpan<byte>(ref _user[0], 8);

        /// <summary>
        /// Gets or sets the amount value.
        /// </summary>
        public Span<byte> Amount => MemoryMarshal.CreateSpan<byte>(ref _amount[0], 6);

        /// <summary>
        /// Gets or sets the stat value.
        /// </summary>
        public byte Stat { get => _stat; set => _stat = value; }

        /// <summary>
        /// Gets or sets the ndd value.
        /// </summary>
        public uint Ndd { get => _ndd; set => _ndd = value; }

        /// <summary>
        /// Gets or sets the rtype value.
        /// </summary>
        public byte Rtype { get => _rtype; set => _rtype = value; }

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 37);
        #endregion
	}
}
