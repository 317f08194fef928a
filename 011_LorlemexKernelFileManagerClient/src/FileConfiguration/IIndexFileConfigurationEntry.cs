namespace Lorlemex.Kernel.FileManager.Client.FileConfiguration
{
    /// <summary>
    /// Represents attributes of a particular index file entry in FCN
    /// </summary>
    public interface IIndexFileConfigurationEntry
        : IFileConfigurationEntry
    {
        /// <summary>
        /// Gives the byte offset of the key inside the data record.
        /// </summary>
        ushort KeyOffset { get; set; }

        /// <summary>
        /// Names the data file that this index points into.
        /// </summary>
        ushort DataFileNumber { get; set; }

        /// <summary>
        /// Gives the key length in bytes.
        /// </summary>
        byte KeyLength { get; set; }

        /// <summary>
        /// Holds the key justification character as stored in the file table.
        /// </summary>
        char KeyJustification { get; set; }

        /// <summary>
        /// indicates that duplicate keys should be rejected
        /// </summary>
        bool IsNoDuplicateKeys();
        /// <summary>
        /// sets whether duplicate keys should be rejected for the file in the FCN file
        /// </summary>
        /// <param name="b"></param>
        void SetIsNoDuplicateKeys(bool b);
    }
}
