/*
 * Supplier account states 0 to 2, with All fixed at 255.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Suppliers.Models
{
    public enum AccountStatus
    {
        Live,
        Prospect,
        Closed,
        All=255
    }
}
