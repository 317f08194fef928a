/*
 * Lays out a 128-byte record at fixed offsets: two unsigned 32-bit values, a date, several short
 * byte arrays and padding. Single values are read and written through properties, and the arrays
 * are exposed as spans over the struct's own bytes.
 */
using System;
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DMX0
    {
        [FieldOffset(0)] private UInt32 _cdg;
        [FieldOffset(4)] private UInt32 _pdg;
        /// <summary>
        /// _dat gets offsets 8 to 10, three bytes in all, because _opid begins at offset 11.
        /// </summary>
        [FieldOffset(8)] private Date2 _dat;
        [FieldOffset(11)] private fixed byte _opid[8];
        [FieldOffset(19)] private fixed byte _dis[4];
        [FieldOffset(23)] private byte _typ;
        [FieldOffset(24)] private fixed byte _mrp[4];
        /// <summary>
        /// Starting at offset 28, the 100 bytes of _sp1 bring the record to exactly 128 bytes.
        /// </summary>
        [FieldOffset(28)] private fixed byte _sp1[100];

        #region Properties
        public UInt32 Cdg { get => _cdg; set => _cdg = value; }
        public UInt32 Pdg { get => _pdg; set => _pdg = value; }
        public Date2 Dat { get => _dat; set => _dat = value; }
        public Span<byte> Opid => MemoryMarshal.CreateSpan(ref _opid[0], 8);
        public Span<byte> Dis => MemoryMarshal.CreateSpan(ref _dis[0], 4);
        public byte Typ { get => _typ; set => _typ = value; }
        public Span<byte> Mrp => MemoryMarshal.CreateSpan(ref _mrp[0], 4);
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 100);
        #endregion
    }
}
