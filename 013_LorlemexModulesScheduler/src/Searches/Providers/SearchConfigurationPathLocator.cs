/*
 * Builds the per-user directory that holds the configuration for a named search, placed under the
 * filestore root.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;

namespace Lorlemex.Modules.Scheduler.Searches.Providers
{
    public class SearchConfigurationPathLocator : ISearchConfigurationPathLocator
    {
        private readonly IFilestoreProvider _filestoreProvider;
        private readonly UserContext _userContext;

        public SearchConfigurationPathLocator(IFilestoreProvider filestoreProvider, UserContext userContext)
        {
            _filestoreProvider = filestoreProvider;
            _userContext = userContext;
        }

        public string SearchConfigurationDirectory(string searchName)
        {
            return $"{_filestoreProvider.Filestore}scheduler\\Users\\{_userContext.Username}\\searches\\{searchName}\\";
        }
    }
}
