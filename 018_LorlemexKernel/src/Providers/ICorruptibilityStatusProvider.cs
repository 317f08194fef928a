/*
 * Holds a settable clean byte and raises StatusChanged with a clean value and security status.
 */
using Lorlemex.Kernel.Providers.Events;
using System;

namespace Lorlemex.Kernel.Providers
{
    public interface ICorruptibilityStatusProvider
    {
        byte Clean { get; set; }
        event EventHandler<CorruptibilityStatusChangedEventArgs> StatusChanged;
    }
}
