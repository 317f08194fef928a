/*
 * Payload-free Prism event; the dock view model subscribes to it and loads the saved layout.
 */
using Prism.Events;

namespace Lorlemex.Modules.Scheduler.Dock.Events;
public class LoadLayoutEvent : PubSubEvent {}
