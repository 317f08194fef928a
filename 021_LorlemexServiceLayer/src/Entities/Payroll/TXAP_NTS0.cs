/*
 * Maps one fixed 1024-byte note record onto explicit byte offsets: a six-byte key, a type, a line
 * number, a count byte, filler and a 1000-byte text area. Properties expose the scalars by value
 * and the byte areas as spans.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// The fields leave no gaps. The header is 6+2+2+1+13 = 24 bytes and the text adds 1000, which
    /// gives the declared 1024.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal struct TXAP_NTS0
    {
        [FieldOffset(00)]
        unsafe fixed byte _REF[6]; /* Refer Key | 00 */
        [FieldOffset(06)]
        ushort _TYPE; /* NOTE TYPE 1 = PAYROLL | 06 */
        [FieldOffset(08)]
        ushort _NO; /* LINE NO | 08 */
        [FieldOffset(10)]
        byte _COUNT; /* NOT USUALLY USED | 0A */
        [FieldOffset(11)]
        unsafe fixed byte _SP1[13]; /* Filler | 0B */
        [FieldOffset(24)]
        unsafe fixed byte _TEXT[1000]; /* 18 */

        /// <summary>
        /// The span covers the struct's own bytes, so writing through it changes this record in
        /// place. It stays valid only while that struct variable exists.
        /// </summary>
        public Span<byte> Ref { get { unsafe { return MemoryMarshal.CreateSpan(ref _REF[0], 6); } } } /* 0*/
        public ushort Type { get => _TYPE; set => _TYPE = value; } /* 6*/
        public ushort No { get => _NO; set => _NO = value; } /* 8*/
        public byte Count { get => _COUNT; set => _COUNT = value; } /* 10*/
        public Span<byte> Sp1 { get { unsafe { return MemoryMarshal.CreateSpan(ref _SP1[0], 13); } } } /* 11*/
        public Span<byte> Text { get { unsafe { return MemoryMarshal.CreateSpan(ref _TEXT[0], 1000); } } } /* 24*/
    }
}
