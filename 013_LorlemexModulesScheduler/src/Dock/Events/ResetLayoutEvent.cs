/*
 * Payload-free Prism event; the dock view model subscribes to it, removes all panes and restores
 * the default layout.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Dock.Events;
public class ResetLayoutEvent : PubSubEvent { }
