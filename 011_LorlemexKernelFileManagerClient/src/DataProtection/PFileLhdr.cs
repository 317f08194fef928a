/*
 * 128-byte padded log file header: FileLhdr at the start, then spare bytes from offset 16 to the
 * end.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    public struct PFileLhdr
    {
        [FieldOffset(0)]
        public FileLhdr hdr;

        [FieldOffset(16)]
        unsafe fixed byte _spare[112];
    }
}
