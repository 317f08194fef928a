/*
 * Holds the single-user mode flag and raises SingleUserModeChanged with both the old and the new
 * value.
 */
using Lorlemex.Kernel.Providers.Events;
using System;

namespace Lorlemex.Kernel.Providers
{
    public interface ISingleUserModeProvider
    {
        bool SingleUserMode { get; set; }

        event EventHandler<SingleUserModeChangedEventArgs> SingleUserModeChanged;
    }
}
