/*
 * Customer account states without All, so Live is 0 here.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Customers.Models
{
    public enum CustomerAccountStatus
    {
        Live,

        Prospect,

        Closed
    }
}
