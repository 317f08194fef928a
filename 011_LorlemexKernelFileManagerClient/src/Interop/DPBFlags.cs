using System;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Mirrors the DPB status byte, in which several flags can be set at once.
    /// </summary>
    [Flags]
    public enum DPBFlags : byte
    {
    DiskFull = 0x01, // If set, means that a disk full condition is currently active.
    Dirty = 0x02,    // If set, means that the file has (has ever) been written to.
    /// <summary>
    /// When this flag is set, only the header fields of the DPB can be relied on.
    /// </summary>
    Detatched = 0x04 // If set, means that only the Header area of the DPB is valid (file is not attatched).

}
}
