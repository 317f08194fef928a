using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorlemex.Modules.Scheduler.Searches.Services
{
    /// <summary>
    /// A search service should be able to carry out a search for some search term
    /// </summary>
    public interface ISearchService<T> where T : class
    {
        /// <summary>
        /// Searches for the given search term
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="searchTerm">A user-provided search term</param>
        /// <param name="searchSettings"></param>
        /// <returns></returns>
        Task<IEnumerable<T>> SearchAsync(int limit, string searchTerm, SearchSettingsBase searchSettings);
    }
}
