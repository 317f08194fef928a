namespace Lorlemex.Modules.Scheduler.Searches.Providers
{
    /// <summary>
    /// Provides directory locations in the user configuration path
    /// </summary>
    public interface ISearchConfigurationPathLocator
    {
        /// <summary>
        /// Provides a user configuration subdirectory for saving default search settings
        /// </summary>
        /// <param name="searchName">The name of the window using the search</param>
        /// <returns></returns>
        string SearchConfigurationDirectory(string searchName);
    }

}
