using System;

namespace Lorlemex.Modules.Scheduler.Searches.Services
{
    /// <summary>
    /// Reads and writes search settings to and from disk
    /// </summary>
    public interface ISearchSettingsReaderWriter
    {
        /// <summary>
        /// Saves the search configuration as the default for a window
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="searchSettings"></param>
        /// <param name="filename"></param>
        void SaveAsDefault<T>(T searchSettings, string filename) where T: SearchSettingsBase;

        /// <summary>
        /// Tries to load the default search configuration of a window, or constructs a new one if one doesn't exist, or can't be loaded
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filename"></param>
        /// <returns></returns>
        T LoadDefault<T>(string filename) where T : SearchSettingsBase, new();

        /// <summary>
        /// Tries to load the most recently used search configuration of a window
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="guid"></param>
        /// <returns></returns>
        T LoadFromGuid<T>(Guid guid) where T : SearchSettingsBase;

        /// <summary>
        /// Saves a GUID containing the most recently used search settings, for session recovery purposes
        /// </summary>
        /// <param name="searchSettings"></param>
        /// <param name="guid"></param>
        void SaveToGuid<T>(T searchSettings, Guid guid) where T: SearchSettingsBase;
    }
}
