/*
 * Sixteen favourite item kinds: four areas, each with function, enquiry, monitor and report
 * entries.
 */
namespace Lorlemex.Modules.Scheduler.Favourites.Data
{
    /// <summary>
    /// Item Type
    /// </summary>
    public enum FavouriteItemType
    {
        /// <summary>
        /// Implicit values run 0 to 15; inserting one renumbers those after it.
        /// </summary>
        KernelFunction,
        KernelEnquiry,
        KernelMonitor,
        KernelReport,

        AccountsFunction,
        AccountsEnquiry,
        AccountsMonitor,
        AccountsReport,

        HireFunction,
        HireEnquiry,
        HireMonitor,
        HireReport ,

        PayrollFunction,
        PayrollEnquiry,
        PayrollMonitor,
        PayrollReport
    }
}
