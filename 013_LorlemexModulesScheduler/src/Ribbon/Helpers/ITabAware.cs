using Lorlemex.Modules.Scheduler.Ribbon.Models;
using System;

namespace Lorlemex.Modules.Scheduler.Ribbon.Helpers
{
    /// <summary>
    /// Lets view models request ribbon tab changes through a callback set by the user interface.
    /// </summary>
    public interface ITabAware
    {
        /// <summary>
        /// Implementations switch the ribbon to the given tab.
        /// </summary>
        void SwapToTab(TabIdentifier id);

        /// <summary>
        /// Requests that the user interface perform a tab swap on the ribbon class
        /// </summary>
        Action<TabIdentifier> OnSwapRequested { get; set; }
    }
}
