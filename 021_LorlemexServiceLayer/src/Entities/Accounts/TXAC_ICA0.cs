/*
 * Gives a 1024-byte image with a type byte, one flag and a 60-byte description. The rest is
 * filler, and each byte array is reached as a Span over the struct's own bytes.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_ICA0
    {
        #region Prop 'type'.

        [FieldOffset(0)]
        private byte _type;

        public byte Type { get { return _type; } set { _type = value; } }

        #endregion

        #region Prop 'flg' Bit '0'.

        [FieldOffset(1)]
        private byte _flg;

        public bool Flg_0 { get { return Bit.IsSet(_flg, 1); } set { Bit.Set(ref _flg, 1, value); } }

        #endregion

        #region Prop 'description'.

        [FieldOffset(2)]
        private fixed byte _description[60];

        public Span<byte> Description { get { return MemoryMarshal.CreateSpan(ref _description[0], 60); } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// sp1 covers offsets 62 to 1023, so that 1 + 1 + 60 + 962 = 1024 matches the declared
        /// size.
        /// </summary>
        [FieldOffset(62)]
        private fixed byte _sp1[962];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 962); } }

        #endregion
    }
}
