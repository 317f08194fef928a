/*
 * Declares connecting to the licence queue and running a function over its Licences, returning
 * that function's result.
 */
using System;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences
{
    public interface ILicenceQueue
    {
        void Connect();
        T PerformQueueLockedOperation<T>(Func<Licences, T> func);
    }
}
