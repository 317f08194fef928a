namespace Lorlemex.Modules.Scheduler.Ribbon.Models
{
    /// <summary>
    /// Defines the different tabs available in the application ribbon
    /// </summary>
    public enum TabIdentifier
    {
        /// <summary>
        /// Numeric values follow declaration order starting at zero.
        /// </summary>
        Home,
        View,
        Tools,
        Help
    }
}
