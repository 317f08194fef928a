using Lorlemex.Infrastructure;

namespace Lorlemex
{
    #nullable enable

    /// <summary>
    /// Passes the window title provider to ShellViewModel and adds nothing of its own.
    /// </summary>
    public class SchedulerShellViewModel : ShellViewModel
    {
        public SchedulerShellViewModel(IMainWindowTitleProvider mainWindowTitleProvider) : base(mainWindowTitleProvider)
        {
        }
    }
}
