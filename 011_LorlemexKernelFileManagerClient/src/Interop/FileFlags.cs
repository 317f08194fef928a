using System;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// These bits are combined in one 16-bit word, with 0x0010 to 0x0080 and 0x0200 to 0x0400
    /// unused.
    /// </summary>
    [Flags]
    public enum FileFlags : ushort
    {
        NoDuplicateKeys = 0x0001,  // Reject duplicate key insertion when found
        KeysReversed = 0x0002, // Boolean to change compare order for index files.
        KeysSigned = 0x0004, // set to 1 if keys are signed
        String = 0x0008,      // Key is a string.
        /// <summary>
        /// This bit allows file numbers above the 24-bit range.
        /// </summary>
        FnoHighByte = 0x0100,  // more than 2^24K records
        WriteThrough = 0x0800,   // A_WTHRU  (undocumented - don't know what it does!)
        AutoSize = 0x1000,       // 2^8
        SingleUserMode = 0x2000,      // drive reference
        DataFile = 0x4000,      // drive reference
        /// <summary>
        /// Marks a file that has no records.
        /// </summary>
        Empty = 0x8000       // Boolean to indicate whether a file is empty.
    }
}
