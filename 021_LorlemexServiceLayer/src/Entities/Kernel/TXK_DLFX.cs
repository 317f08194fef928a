/*
 * Views a 128-byte record as one undivided buffer, the same size as TXK_DLF0, TXK_DLF4 and
 * TXK_PSF0, returned as a Span<byte> over the struct's own storage.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXK_DLFX
    {
        [FieldOffset(0)]
        private fixed byte _buffer[128];

        public Span<byte> Buffer
        {
            get
            {
                return MemoryMarshal.CreateSpan<byte>(ref _buffer[0], 128);
            }
        }
    }
}
