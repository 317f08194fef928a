using Lorlemex.Kernel;
using Lorlemex.Kernel.Windows.Providers;

namespace Lorlemex.Modules.Scheduler
{
    public class SchedulerUserConfigPathLocator : ISchedulerUserConfigPathLocator
    {
        private readonly IFilestoreProvider _filestoreProvider;
        private readonly UserContext _userContext;

        public SchedulerUserConfigPathLocator(IFilestoreProvider filestoreProvider, UserContext userContext)
        {
            _filestoreProvider = filestoreProvider;
            _userContext = userContext;
        }

        public string GetCurrentUserConfigurationDirectory()
        {
            // Filestore is expected to end with a separator. The result always ends with one,
            // which PaneConfigurationPathLocator relies on when appending "panes\".
            return _filestoreProvider.Filestore + @"scheduler\users\" + _userContext.Username + @"\";
        }
    }
}
