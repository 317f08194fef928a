using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    /// <summary>
    /// The 11 data-file bytes of a file table entry (offset 35): record count, size flags, maximum
    /// file size for auto-sized files, records per sector, and maximum number of records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Dat
    {
        public byte Ncr;
        public FileSizeFlags Fsf;
        public uint Mfs;
        public byte Rps;
        public uint Max;
    }
}
