/*
 * Defines a 256-byte record with a four-byte Ebg at offset 0 and a one-byte Lan. A 30-byte Des and
 * a 60-byte Fdes follow as spans over the struct's storage, then 161 spare bytes.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAC_ELG0
    {

        [FieldOffset(0)] uint _ebg;

        [FieldOffset(4)] byte _lan;

        [FieldOffset(5)] fixed byte _des[30];

        [FieldOffset(35)] fixed byte _fdes[60];

        /// <summary>
        /// 95 + 161 = 256, padding the record to its declared size.
        /// </summary>
        [FieldOffset(95)] fixed byte _sp1[161];



        public uint Ebg
        {
            get { return _ebg; }
            set { _ebg = value; }
        }

        public byte Lan
        {
            get { return _lan; }
            set { _lan = value; }
        }

        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);

        public Span<byte> Fdes => MemoryMarshal.CreateSpan(ref _fdes[0], 60);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 161);

    }

}
