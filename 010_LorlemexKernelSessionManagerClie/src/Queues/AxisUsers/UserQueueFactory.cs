/*
 * Builds a UserQueue over a new queue named by QueueName and passes it the configured SessionLimit
 * as its session count. The same calculator sizes the queue here and lets UserQueue check the
 * length of an existing message. Each Make call returns a new UserQueue with its own lock object,
 * so UserQueue's critical section only serialises callers that share one instance.
 */
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    public class UserQueueFactory : IUserQueueFactory
    {
        private const string QueueName = "AXISuser";
        private readonly IQueueManagerConnection _queueManagerConnection;
        private readonly SystemParametersModel _systemParameters;
        private readonly IUserQueueMessageLengthCalculator _messageLengthCalculator;

        public UserQueueFactory(
            IQueueManagerConnection queueManagerConnection, 
            SystemParametersModel systemParameters, 
            IUserQueueMessageLengthCalculator messageLengthCalculator)
        {
            _queueManagerConnection = queueManagerConnection;
            _systemParameters = systemParameters;
            _messageLengthCalculator = messageLengthCalculator;
        }

        public IUserQueue Make()
        {
            // The expected message length comes from the configured SessionLimit. UserQueue may
            // later take the length of an existing message instead.
            return new UserQueue(new Communications.QueueManager.Queue(_queueManagerConnection, new QueueMessage(((ushort)0), QueueName, _messageLengthCalculator.CalculateMessageLength(_systemParameters.SessionLimit), 1, 0, 0, null, null)), _systemParameters.SessionLimit, _messageLengthCalculator);
        }
    }
}
