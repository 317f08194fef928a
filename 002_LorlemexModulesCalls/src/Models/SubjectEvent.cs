/*
 * A typed event that adds nothing beyond Event's shared fields.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class SubjectEvent : Event
    {
        public SubjectEvent(TXAC_EVT0Model model) : base(model)
        {
        }
    }
}
