/*
 * Lays out a 128-byte block as two byte spans, Lsd (10 bytes at 0) and Lfd (30 bytes at 10), two
 * single-byte properties Dep and Ccc at 40 and 41, and an 86-byte Sp1 span that fills 42 to 127.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Lorlemex.ServiceLayer.Entities;
using Lorlemex.ServiceLayer.Entities.Hire;

namespace Lorlemex.ServiceLayer.Entities.Hire
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAH_PLC0
    {
        [FieldOffset(0)]
        private fixed byte _lsd[10];
        public Span<byte> Lsd => MemoryMarshal.CreateSpan<byte>(ref _lsd[0], 10);

        [FieldOffset(10)]
        private fixed byte _lfd[30];
        public Span<byte> Lfd => MemoryMarshal.CreateSpan<byte>(ref _lfd[0], 30);

        [FieldOffset(40)]
        private byte _dep;
        public byte Dep { get { return _dep; } set { _dep = value; } }

        [FieldOffset(41)]
        private byte _ccc;
        public byte Ccc { get { return _ccc; } set { _ccc = value; } }

        /// <summary>
        /// 86 = 128 − 42, so growing any earlier field means shrinking Sp1 by the same amount to
        /// keep the total at 128.
        /// </summary>
        [FieldOffset(42)]
        private fixed byte _sp1[86];
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 86);
    }
}
