namespace Lorlemex.Kernel.FileManager.Client.FileConfiguration
{
    /// <summary>
    /// Represents the attributes of a file entry within the FCN, but is common between all file types (data, index, text, label)
    /// </summary>
    public interface IFileConfigurationEntry
    {
        /// <summary>
        /// The file number is used together with the high-byte flag to build the full file name.
        /// </summary>
        uint FileNumber { get; set; }

        /// <summary>
        /// Same byte as in the file table entry, where bit 128 carries the auto-size flag.
        /// </summary>
        byte DriveReference { get; set; }

        string FileName { get; set; }

        string FileType { get; set; }

        /// <summary>
        /// Uses the same indicator letters as RawFileTableEntry.
        /// </summary>
        char FileTypeIndicator { get; set; }

        /// <summary>
        /// Raw feature bytes are copied as stored, and the flag helpers read from them.
        /// </summary>
        byte FileFeature1 { get; set; }

        byte FileFeature2 { get; set; }

        /// <summary>
        /// indicates that the file is a datalabel
        /// </summary>
        bool IsDatalabelFile();

        /// <summary>
        /// indicates that the file is an index file
        /// </summary>
        bool IsIndexFile();

        /// <summary>
        /// indicates that the file is a data file
        /// </summary>
        bool IsDataFile();

        /// <summary>
        /// indicates that the file could have records in excess of 2^24
        ///     Not traditionally related to datalabel files but is in the FCN anyway
        /// </summary>
        bool IsFileNoHighByte();

        /// <summary>
        /// sets the high byte attribute for the file in the FCN file
        /// </summary>
        /// <param name="b"></param>
        void SetFileNoHighByte(bool b);

        /// <summary>
        /// returns the full filename as constructed from the file number and high byte attribute
        /// </summary>
        string MakeFullFileName();
    }
}
