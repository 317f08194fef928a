/*
 * Maps a 1024-byte image made of a 30-byte des, four single-byte values, a 100-byte fromem, a flag
 * byte and def_site. It is padded to 1024 by sp1. Byte arrays are exposed as Spans that alias the
 * struct's bytes, so changes through them persist in the instance.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_IDT1
    {
        #region Prop 'des'.

        [FieldOffset(0)]
        private fixed byte _des[30];

        public Span<byte> Des { get { return MemoryMarshal.CreateSpan(ref _des[0], 30); } }

        #endregion

        #region Prop 'lcgc'.

        /// <summary>
        /// Lcgc, Ucgc, Losc and Uosc are four single bytes at offsets 30 to 33, directly after des.
        /// </summary>
        [FieldOffset(30)]
        private byte _lcgc;

        public byte Lcgc { get { return _lcgc; } set { _lcgc = value; } }

        #endregion

        #region Prop 'ucgc'.

        [FieldOffset(31)]
        private byte _ucgc;

        public byte Ucgc { get { return _ucgc; } set { _ucgc = value; } }

        #endregion

        #region Prop 'losc'.

        [FieldOffset(32)]
        private byte _losc;

        public byte Losc { get { return _losc; } set { _losc = value; } }

        #endregion

        #region Prop 'uosc'.

        [FieldOffset(33)]
        private byte _uosc;

        public byte Uosc { get { return _uosc; } set { _uosc = value; } }

        #endregion

        #region Prop 'fromem'.

        /// <summary>
        /// Fromem takes offsets 34 to 133, and the span length below must stay 100 to match it.
        /// </summary>
        [FieldOffset(34)]
        private fixed byte _fromem[100];

        public Span<byte> Fromem { get { return MemoryMarshal.CreateSpan(ref _fromem[0], 100); } }

        #endregion

        #region Prop 'fb1' Bit '0'.

        [FieldOffset(134)]
        private byte _fb1;

        public bool Fb1_0 { get { return Bit.IsSet(_fb1, 1); } set { Bit.Set(ref _fb1, 1, value); } }

        #endregion

        #region Prop 'def_site'.

        [FieldOffset(135)]
        private byte _def_site;

        public byte Def_site { get { return _def_site; } set { _def_site = value; } }

        #endregion

        #region Prop 'sp1'.

        /// <summary>
        /// Used bytes end at 135, so 136 + 888 = 1024.
        /// </summary>
        [FieldOffset(136)]
        private fixed byte _sp1[888];

        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 888); } }

        #endregion
    }
}
