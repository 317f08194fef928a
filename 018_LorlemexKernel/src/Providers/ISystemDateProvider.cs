/*
 * Holds a settable system date and raises SystemDateChanged carrying the new date.
 */
using Lorlemex.Kernel.Providers.Events;
using System;

namespace Lorlemex.Kernel.Providers
{
    public interface ISystemDateProvider
    {
        DateTime SystemDate { get; set; }

        event EventHandler<SystemDateChangedEventArgs> SystemDateChanged;
    }
}
