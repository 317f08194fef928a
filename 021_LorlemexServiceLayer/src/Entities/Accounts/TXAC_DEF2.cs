using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// A 128-byte flow-parameter record: 12 + 1 + 4 + 1 + 1 + 1 + 1 + 105 = 126, then _rtp at 126.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEF2
    {
        #region Instance variables
        [FieldOffset(0)]                   private fixed byte        _key[12];
        /// <summary>
        /// Three flags share this byte: Fb1_0 is mask 1, Fb1_1 is mask 2 and Fb1_2 is mask 4. Masks
        /// 8 to 128 have no property.
        /// </summary>
        [FieldOffset(12)]                  private byte              _fb1;
        [FieldOffset(13)]                  private fixed byte        _apth[4];
        [FieldOffset(17)]                  private byte              _type;
        [FieldOffset(18)]                  private byte              _osc;
        [FieldOffset(19)]                  private byte              _mcode;
        [FieldOffset(20)]                  private byte              _site;
        /// <summary>
        /// Filler from 21 to 125. Its size drops by one for every added byte field.
        /// </summary>
        [FieldOffset(21)]                  private fixed byte        _sp1[105];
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
        public bool Fb1_1
        {
            // Mask 2, the second-lowest bit.
            get => Bit.IsSet(_fb1, 2);
            set => Bit.Set(ref _fb1, 2, value);
        }
        public bool Fb1_2
        {
            // Mask 4. Each property touches only its own bit of _fb1.
            get => Bit.IsSet(_fb1, 4);
            set => Bit.Set(ref _fb1, 4, value);
        }

        /// <summary>
        /// Gets or sets the apth value.
        /// </summary>
        public Span<byte> Apth => MemoryMarshal.CreateSpan<byte>(ref _apth[0], 4);

        /// <summary>
        /// Gets or sets the type value.
        /// </summary>
        public byte Type { get => _type; set => _type = value; }

        /// <summary>
        /// Gets or sets the osc value.
        /// </summary>
        public byte Osc { get => _osc; set => _osc = value; }

        /// <summary>
        /// Gets or sets the mcode value.
        /// </summary>
        public byte Mcode { get => _mcode; set => _mcode = value; }

        /// <summary>
        /// Gets or sets the site value.
        /// </summary>
        public byte Site { get => _site; set => _site = value; }

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 105);

        /// <summary>
        /// Gets or sets the rtp value.
        /// </summary>
        public ushort Rtp { get => _rtp; set => _rtp = value; }
        #endregion
	}
}
