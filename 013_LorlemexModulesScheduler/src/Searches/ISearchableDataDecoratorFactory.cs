namespace Lorlemex.Modules.Scheduler.Searches
{
    /// <summary>
    /// Callers must handle a null result, which means no decoration matches the search condition.
    /// </summary>
    public interface ISearchableDataDecoratorFactory
    {
        /// <summary>
        /// Searches for a condition to apply to a search
        /// </summary>
        /// <param name="searchString">The string to search for</param>
        /// <param name="settings"></param>
        /// <returns>A decorated SearchableData object, or null, if no decoration for the condition exists</returns>
        SearchableData MakeDecoratedSearchableData(string searchString, SearchSettingsBase settings);
    }
}
