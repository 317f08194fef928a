using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is exactly 1024 bytes: 30 + 1 + 10 + 1 + 2 + 980 = 1024. The trailing _sp1
    /// absorbs any change to the earlier fields.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_DCS0
    {
        #region Instance variables
        [FieldOffset(0)]                   private fixed byte        _des[30];
        /// <summary>
        /// Only mask 1 of this byte has a property. The other seven bits pass through untouched.
        /// </summary>
        [FieldOffset(30)]                  private byte              _flg;
        [FieldOffset(31)]                  private fixed byte        _stkref[10];
        /// <summary>
        /// A single raw byte with no range check. Any value 0 to 255 is stored as given.
        /// </summary>
        [FieldOffset(41)]                  private byte              _cmethod;
        [FieldOffset(42)]                  private fixed byte        _acmp[2];
        /// <summary>
        /// Filler from byte 44 to 1023. It carries no named data.
        /// </summary>
        [FieldOffset(44)]                  private fixed byte        _sp1[980];
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the des value.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 30);

        /// <summary>
        /// Gets or sets the flg value.
        /// </summary>
        public bool Flg_0
        {
            get => Bit.IsSet(_flg, 1);
            set => Bit.Set(ref _flg, 1, value);
        }

        /// <summary>
        /// Gets or sets the stkref value.
        /// </summary>
        public Span<byte> Stkref => MemoryMarshal.CreateSpan<byte>(ref _stkref[0], 10);

        /// <summary>
        /// Gets or sets the cmethod value.
        /// </summary>
        public byte Cmethod { get => _cmethod; set => _cmethod = value; }

        /// <summary>
        /// Gets or sets the acmp value.
        /// </summary>
        public Span<byte> Acmp => MemoryMarshal.CreateSpan<byte>(ref _acmp[0], 2);

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 980);
        #endregion
	}
}
