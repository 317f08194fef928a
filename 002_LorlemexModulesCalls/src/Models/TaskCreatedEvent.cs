/*
 * A typed event carrying only the shared base fields of its row.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class TaskCreatedEvent : Event
    {
        public TaskCreatedEvent(TXAC_EVT0Model model) : base(model)
        {
        }
    }
}
