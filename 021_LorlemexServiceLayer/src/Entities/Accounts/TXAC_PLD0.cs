/*
 * Lays out a 64-byte record of three byte buffers (8, 35 and 15 bytes) exposed as Span<byte> views
 * over the struct's storage, followed by two single bytes and a 4-byte _sp1 that ends at offset
 * 63.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_PLD0
    {
        [FieldOffset(0)] private fixed byte _nam[8];
        [FieldOffset(8)] private fixed byte _des[35];
        [FieldOffset(43)] private fixed byte _cds[15];
        [FieldOffset(58)] private byte _oldfno;
        /// <summary>
        /// Only bits 0 and 1 of _flg are exposed, through masks 1 and 2.
        /// </summary>
        [FieldOffset(59)] private byte _flg;
        [FieldOffset(60)] private fixed byte _sp1[4];
        public Span<byte> Nam => MemoryMarshal.CreateSpan(ref _nam[0], 8);
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 35);
        public Span<byte> Cds => MemoryMarshal.CreateSpan(ref _cds[0], 15);
        public byte Oldfno { get => _oldfno; set => _oldfno = value; }
        public bool Flg_0 { get => Bit.IsSet(_flg, 1L << 0); set => Bit.Set(ref _flg, 1L << 0, value); }
        public bool Flg_1 { get => Bit.IsSet(_flg, 1L << 1); set => Bit.Set(ref _flg, 1L << 1, value); }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4);
    }
}
