using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The record is exactly 512 bytes. The offsets must tile it with no gap or overlap: 1 + 50 +
    /// 300 + 50 + 50 + 10 + 51 = 512. If you resize one field, shrink the trailing _sp1 by the same
    /// amount.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_DCG0
    {
        #region Instance variables
        /// <summary>
        /// Flag byte. Only the bit with mask 1 has a property here. The other bits are kept as
        /// stored.
        /// </summary>
        [FieldOffset(0)]                  private byte                _fb1;
        [FieldOffset(1)]                  private fixed byte          _upto[50];
        [FieldOffset(51)]                 private fixed byte          _dmtxt[300];
        [FieldOffset(351)]                private fixed byte          _charg[50];
        [FieldOffset(401)]                private fixed byte          _cost[50];
        [FieldOffset(451)]                private fixed byte          _sgc[10];
        /// <summary>
        /// Filler from 461 to 511 that rounds the record up to 512 bytes. Its length tracks the
        /// fields before it.
        /// </summary>
        [FieldOffset(461)]                private fixed byte          _sp1[51];
        #endregion
        #pragma warning restore 0169, 0414
        #region Properties

        /// <summary>
        /// Gets or sets the fb1 value.
        /// </summary>
        public bool Fb1_0
        {
            // Tests mask 1 of _fb1, so Fb1_0 means the lowest bit.
            get => Bit.IsSet(_fb1, 1);
            set => Bit.Set(ref _fb1, 1, value);
        }

        /// <summary>
        /// Gets or sets the upto value.
        /// </summary>
        public Span<byte> Upto => MemoryMarshal.CreateSpan<byte>(ref _upto[0], 50);

        /// <summary>
        /// Gets or sets the dmtxt value.
        /// </summary>
        public Span<byte> Dmtxt => MemoryMarshal.CreateSpan<byte>(ref _dmtxt[0], 300);

        /// <summary>
        /// Gets or sets the charg value.
        /// </summary>
        public Span<byte> Charg => MemoryMarshal.CreateSpan<byte>(ref _charg[0], 50);

        /// <summary>
        /// Gets or sets the cost value.
        /// </summary>
        public Span<byte> Cost => MemoryMarshal.CreateSpan<byte>(ref _cost[0], 50);

        /// <summary>
        /// Gets or sets the sgc value.
        /// </summary>
        public Span<byte> Sgc => MemoryMarshal.CreateSpan<byte>(ref _sgc[0], 10);

        /// <summary>
        /// Gets or sets the sp_1 value.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 51);
        #endregion
	}
}
