/*
 * Contract for a connection that exposes a client id and a Connect step. Callers reach the
 * Sessions and Licences queues only through callbacks passed to it, and get back the callback's
 * result where it has one.
 */
using Lorlemex.Common;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using System;

namespace Lorlemex.Kernel.SessionManager.Client
{
    public interface ISessionConnection
    {
        ushort ClientId { get; }

        ushort Connect(Func<Sessions, ushort> continuation);

        void PerformSessionQueueLockedAction(Action<Sessions> action);

        T PerformLicenceQueueLockedFunc<T>(Func<Licences, T> func);

        T PerformSessionQueueLockedFunc<T>(Func<Sessions, T> func);
    }
}
