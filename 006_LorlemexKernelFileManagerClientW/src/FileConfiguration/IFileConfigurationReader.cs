namespace Lorlemex.Kernel.FileManager.Client.Windows.FileConfiguration
{
	/// <summary>
	/// Looks up file configuration entries in one company's file table.
	/// </summary>
	public interface IFileConfigurationReader
	{
		/// <summary>
		/// Reads the datafile config.
		/// </summary>
		/// <returns>The A4GL configuration. NULL if the filename is not found within the filetable</returns>
		/// <param name="filename">Filename.</param>
		FileConfigurationEntry Read(string filename);

        /// <summary>
        /// Reads the file config entry at the specified filetable index
        /// </summary>
        FileConfigurationEntry Read(ushort entry);

        /// <summary>
        /// Returns true if the specified filename exists inside the filetable
        /// </summary>
        bool Exists(string filename);
        }
}
