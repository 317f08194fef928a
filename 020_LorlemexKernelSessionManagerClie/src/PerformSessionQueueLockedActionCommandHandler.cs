/*
 * Command handler that passes an Action<ISessions> to the connection's session-queue runner, so
 * callers can act on the session table without holding the connection.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;

namespace Lorlemex.Kernel.SessionManager.Client
{
    public class PerformSessionQueueLockedActionCommandHandler : ICommandHandler<Action<ISessions>>
    {
        private readonly ISessionConnection _sessionConnection;

        public PerformSessionQueueLockedActionCommandHandler(ISessionConnection sessionConnection)
        {
            _sessionConnection = sessionConnection;
        }

        public void Handle(Action<ISessions> command)
        {
            // Action is contravariant, so an Action<ISessions> is accepted where Action<Sessions>
            // is expected, because Sessions implements ISessions.
            _sessionConnection.PerformSessionQueueLockedAction(command);
        }
    }
}
