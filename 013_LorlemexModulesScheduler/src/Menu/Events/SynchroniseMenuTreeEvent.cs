/*
 * Prism pub-sub event whose payload is its own type, carrying one string.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Menu.Events
{
    internal class SynchroniseMenuTreeEvent : PubSubEvent<SynchroniseMenuTreeEvent>
    {
        public string SynchroniseMenuTree { get; set; }
    }
}
