/*
 * Contract for turning one raw event record into a typed Event.
 */
using Lorlemex.Modules.Calls.Models;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Factories
{
    public interface IEventFactory
    {
        Event Make(TXAC_EVT0Model model);
    }
}
