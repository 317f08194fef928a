/*
 * Customer account filter values; All takes 0, then Live, Prospect, Closed.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Customers.Models
{
    public enum AccountStatus
    {
        All,

        Live,

        Prospect,

        Closed
    }
}
