/*
 * An abstract intermediate base that adds nothing to Event's shared fields.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public abstract class LinkEvent : Event
    {
        protected LinkEvent(TXAC_EVT0Model model) : base(model)
        {
        }
    }
}
