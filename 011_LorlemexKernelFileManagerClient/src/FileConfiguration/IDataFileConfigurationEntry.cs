namespace Lorlemex.Kernel.FileManager.Client.FileConfiguration
{
    /// <summary>
    /// Represents attributes of a particular work data file entry in FCN
    /// </summary>
    public interface IDataFileConfigurationEntry
        : IFileConfigurationEntry
    {
        /// <summary>
        /// Sets how many records share one sector of the data file.
        /// </summary>
        byte RecordsPerSector { get; set; }

        /// <summary>
        /// Gives the size limit for the file, measured in the file manager's own units.
        /// </summary>
        uint MaximumFileSize { get; set; }


        /// <summary>
        /// indicates that auto decimal detect is enabled for file
        ///     Not traditionally related to data files, but is in the FCN anyway
        /// </summary>
        bool IsAutoSize();

        /// <summary>
        /// sets the auto decimal detect attribute for the file in the FCN file
        /// </summary>
        /// <param name="b"></param>
        void SetAutoSize(bool b);
    }
}
