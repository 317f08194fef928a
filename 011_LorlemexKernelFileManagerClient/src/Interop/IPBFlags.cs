using System;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Same bit values as DPBFlags, applied to index files.
    /// </summary>
    [Flags]
    public enum IPBFlags : byte
    {
        DiskFull = 0x01,  // If set, means that a disk full condition is currently active.
        Dirty = 0x02,     // If set, means that the file has (has ever) been written to.
        Detached = 0x04  // If set, means that only the Header area of the IPB is valid (file is not attached).
    }
}
