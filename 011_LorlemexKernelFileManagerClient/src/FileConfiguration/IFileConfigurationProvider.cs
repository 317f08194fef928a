namespace Lorlemex.Kernel.FileManager.Client.FileConfiguration
{
    /// <summary>
    /// Represents a source of data file and index file detail
    /// </summary>
    public interface IFileConfigurationProvider
    {
        /// <summary>
        /// returns a data file configuration entry for a particular file
        /// </summary>
        /// <param name="companyDataFile">file to return the configuration for</param>
        IDataFileConfigurationEntry GetFileConfigurationEntry(CompanyDataFile companyDataFile);

        /// <summary>
        /// returns an index file configuration entry for a particular file
        /// </summary>
        /// <param name="companyIndexFile">file to return the configuration for</param>
        IIndexFileConfigurationEntry GetFileConfigurationEntry(CompanyIndexFile companyIndexFile);
    }
}
