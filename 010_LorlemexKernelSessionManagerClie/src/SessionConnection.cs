/*
 * Groups the queue manager connection with the user (session) queue and the licence queue, and
 * forwards work to them. Connect joins the licence queue before the session queue. It returns
 * whatever the session queue's connect returns for the continuation. The locked methods run the
 * caller's delegate through the matching queue's locking call.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using System;
    using Lorlemex.Kernel.Communications.QueueManager;
    using Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences;
    using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
    using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences;
    using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers;

    public class SessionConnection : ISessionConnection
    {
        private readonly IQueueManagerConnection _qmConnection;
        private readonly ILicenceQueue _licenceQueue;
        private readonly IUserQueue _sessionQueue;

        /// <summary>
        /// Taken straight from the queue manager connection; SessionService splits it into low and
        /// high bytes.
        /// </summary>
        public ushort ClientId => _qmConnection.ClientId;

        public SessionConnection(IQueueManagerConnection qmConnection, IUserQueue sessionQueue, ILicenceQueue licenceQueue)
        {
            _qmConnection = qmConnection;
            _sessionQueue = sessionQueue;
            _licenceQueue = licenceQueue;
        }

        public ushort Connect(Func<Sessions, ushort> continuation)
        {
            // The licence queue is connected before the session queue.
            _licenceQueue.Connect();
            return _sessionQueue.Connect(continuation);
        }

        public void PerformSessionQueueLockedAction(Action<Sessions> action)
        {
            _sessionQueue.PerformQueueLockedAction(action);
        }

        public T PerformLicenceQueueLockedFunc<T>(Func<Licences, T> func)
        {
            return _licenceQueue.PerformQueueLockedOperation(func);
        }

        public T PerformSessionQueueLockedFunc<T>(Func<Sessions, T> func)
        {
            return _sessionQueue.PerformQueueLockedFunc(func);
        }
    }
}
