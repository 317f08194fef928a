/*
 * A Prism event that serves as its own payload, carrying the new advanced-columns flag.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Ribbon.Events
{
    internal class ShowAdvancedColumnsChangedEvent : PubSubEvent<ShowAdvancedColumnsChangedEvent>
    {
        public bool ShowAdvancedColumns { get; set; }
    }
}
