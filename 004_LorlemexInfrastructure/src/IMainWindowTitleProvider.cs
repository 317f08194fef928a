/*
 * Exposes a settable Title alongside an event that carries WindowTitleChangedEventArgs.
 */
namespace Lorlemex.Infrastructure
{
    using System;

    public interface IMainWindowTitleProvider
    {
        string Title { get; set; }
        event EventHandler<WindowTitleChangedEventArgs> OnWindowTitleChanged;
    }
}
