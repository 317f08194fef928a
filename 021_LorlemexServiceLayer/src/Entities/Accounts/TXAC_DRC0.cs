/*
 * Holds two six-byte values at offsets 0 and 6 in a 128-byte record, each exposed as a span over
 * the struct's own bytes.
 */
using System;
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DRC0
    {
        [FieldOffset(0)] private fixed byte _p_delno[6];
        [FieldOffset(6)] private fixed byte _c_delno[6];
        /// <summary>
        /// Starting at offset 12, the 116 padding bytes end exactly at the declared size of 128.
        /// </summary>
        [FieldOffset(12)] private fixed byte _sp1[116];

        #region Properties
        public Span<byte> P_delno => MemoryMarshal.CreateSpan(ref _p_delno[0], 6);
        public Span<byte> C_delno => MemoryMarshal.CreateSpan(ref _c_delno[0], 6);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 116);
        #endregion
    }
}
