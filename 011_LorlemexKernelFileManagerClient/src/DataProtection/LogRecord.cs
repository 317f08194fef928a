/*
 * 128-byte union whose bytes read either as a log file header or as a log entry header. Both views
 * start at offset zero, so setting one overwrites the other, and the caller must know which kind
 * the record holds.
 */
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    public struct LogRecord
    {
        [FieldOffset(0)]
        PFileLhdr _pfileLogHeader;

        [FieldOffset(0)]
        FileEhdr _pfileLogEntryHeader;

        public PFileLhdr LogHeader
        {
            get => _pfileLogHeader;
            set => _pfileLogHeader = value;
        }

        public FileEhdr LogEntryHeader
        {
            get => _pfileLogEntryHeader;
            set => _pfileLogEntryHeader = value;
        }
    }
}
