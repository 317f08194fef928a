using System;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    /// <summary>
    /// Every locked call reads and then writes back the sessions. Nesting locked calls on one
    /// thread throws.
    /// </summary>
    public interface IUserQueue
    {
        ushort Connect(Func<Sessions, ushort> continuation);

        /// <summary>
        /// Locks the queue, runs any checks or updates using the sessions, and releases the queue's lock
        /// </summary>
        void PerformQueueLockedAction(Action<Sessions> action);

        /// <summary>
        /// Locks the queue, runs any checks or updates using the sessions, and releases the queue's lock
        /// </summary>
        T PerformQueueLockedFunc<T>(Func<Sessions, T> func);
    }
}
