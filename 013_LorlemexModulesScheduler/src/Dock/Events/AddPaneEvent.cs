/*
 * Prism event whose payload, the event object itself, names the pane to add.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Dock.Events;

public class AddPaneEvent : PubSubEvent<AddPaneEvent>
{
    public PaneIdentifier PaneIdentifier { get; set; }
}
