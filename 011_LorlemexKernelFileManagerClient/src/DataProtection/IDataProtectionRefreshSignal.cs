/*
 * Source of data protection refresh signals that a caller registers for, then receives through
 * SignalRaised.
 */
using System;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public interface IDataProtectionRefreshSignal
    {
        bool IsRegisteredForSignals();
        void RegisterForSignals();
        event EventHandler? SignalRaised;
    }
}
