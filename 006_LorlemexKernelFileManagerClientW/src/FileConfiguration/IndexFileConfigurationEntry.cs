using System;
using Lorlemex.Kernel.FileManager.Client.FileConfiguration;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FileConfiguration
{
    /// <summary>
    /// Index file settings. Bit 128 of DriveReference serves as the duplicate-keys flag, so
    /// changing it changes DriveReference too.
    /// </summary>
    public class IndexFileConfigurationEntry : FileConfigurationEntry, IIndexFileConfigurationEntry
    {
        public ushort KeyOffset { get; set; }
        public ushort DataFileNumber { get; set; }
        public byte KeyLength { get; set; }
        public char KeyJustification { get; set; }

        /// <summary>
        /// If <c>true</c>, no duplicate index keys. If <c>false</c>> duplicate index keys allowed
        /// </summary>
        public bool IsNoDuplicateKeys()
        {
            return (DriveReference & 128) == 0;
        }

        /// <summary>
        /// Set whether or not duplicate keys may exist within the index file
        /// </summary>
        /// <param name="b">if <c>true</c>, no duplicate index keys. If <c>false</c>> duplicate index keys allowed</param>
        public void SetIsNoDuplicateKeys(bool b)
        {
            // Only bit 128 is touched; the other bits of DriveReference are kept. For example,
            // 0x85 becomes 0x05 when duplicates are disallowed.
            if (b)
            {
                var i = Convert.ToInt32(DriveReference);
                i &= ~128;
                DriveReference = Convert.ToByte(i);
            }
            else
                DriveReference |= 128;
        }
    }
}
