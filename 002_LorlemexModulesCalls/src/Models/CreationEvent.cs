/*
 * A typed event that adds no fields of its own to the shared base ones.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class CreationEvent : Event
    {
        public CreationEvent(TXAC_EVT0Model model) : base(model)
        {
        }
    }
}
