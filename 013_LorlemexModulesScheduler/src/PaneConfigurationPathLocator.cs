/*
 * Builds a pane's own configuration folder by appending "panes\", the pane GUID and a trailing
 * backslash to the current user's scheduler configuration directory.
 */
using System;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Kernel;

namespace Lorlemex.Modules.Scheduler
{
    public class PaneConfigurationPathLocator : IPaneConfigurationPathLocator
    {
        private readonly ISchedulerUserConfigPathLocator _schedulerUserConfigPathLocator;

        public PaneConfigurationPathLocator(ISchedulerUserConfigPathLocator schedulerUserConfigPathLocator)
        {
            _schedulerUserConfigPathLocator = schedulerUserConfigPathLocator;
        }

        public string GetConfigurationDirectory(Guid paneGuid)
        {
            var userConfigurationDirectory = _schedulerUserConfigPathLocator.GetCurrentUserConfigurationDirectory();
            // Plain concatenation relies on the user directory already ending in a backslash. The
            // GUID prints in its default hyphenated form.
            return userConfigurationDirectory + "panes\\" + paneGuid + "\\";
        }
    }
}
