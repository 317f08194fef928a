/*
 * Reserves a 1024-byte image of which only two bytes are used: meth and one flag byte.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_IDT0
    {
        #region Prop 'meth'.

        [FieldOffset(0)]
        private byte _meth;

        public byte Meth { get { return _meth; } set { _meth = value; } }

        #endregion

        #region Prop 'fb1' Bit '0'.

        [FieldOffset(1)]
        private byte _fb1;

        public bool Fb1_0 { get { return Bit.IsSet(_fb1, 1); } set { Bit.Set(ref _fb1, 1, value); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// The filler covers offsets 2 to 1023, so the size stays 1024.
        /// </summary>
        [FieldOffset(2)]
        private fixed byte _sp1[1022];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 1022); } }

        #endregion
    }
}
