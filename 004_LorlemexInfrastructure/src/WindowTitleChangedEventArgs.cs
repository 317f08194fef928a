/*
 * Event data that carries a new window title, set by whoever raises the event.
 */
namespace Lorlemex.Infrastructure
{
    using System;

    public class WindowTitleChangedEventArgs : EventArgs
    {
        public string Title { get; set; }
    }
}
