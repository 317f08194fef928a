/*
 * Abstract base for typed searches: subclasses implement SearchAsync with a result limit, search
 * term and settings, and can turn the term and settings into decorated SearchableData.
 */
using Lorlemex.Modules.Scheduler.Searches.Stock.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel.Windows.Providers;

namespace Lorlemex.Modules.Scheduler.Searches.Services;

public abstract class SearchService<T> : ISearchService<T> where T : class
{
    public abstract Task<IEnumerable<T>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings);

    /// <summary>
    /// A new factory and splitter are built on each call, so nothing is kept between searches.
    /// </summary>
    protected SearchableData MakeSearchableData(string search, SearchSettingsBase searchSettingsBase)
        => new SearchableDataDecoratorFactory(new SearchStringSplitter()).MakeDecoratedSearchableData(search, searchSettingsBase);
}
