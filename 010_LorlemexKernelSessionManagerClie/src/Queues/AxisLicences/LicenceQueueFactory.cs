/*
 * Builds a LicenceQueue over a new queue named by QueueName, and each Make call creates new queue
 * objects. The configured UserLimit sets both the expected message length, through the injected
 * calculator, and the station count. With LicenceQueueMessageLengthCalculator a UserLimit of 25
 * expects 500 bytes. LicenceQueue.Connect then writes 25 empty entries if no message exists, or
 * takes its station count from an existing message of another length.
 */
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences
{
    public class LicenceQueueFactory : ILicenceQueueFactory
    {
        private const string QueueName = "AXISlicn";
        private readonly IQueueManagerConnection _queueManagerConnection;
        private readonly SystemParametersModel _systemParameters;
        private readonly ILicenceQueueMessageLengthCalculator _messageLengthCalculator;

        public LicenceQueueFactory(
            IQueueManagerConnection queueManagerConnection,
            SystemParametersModel systemParameters,
            ILicenceQueueMessageLengthCalculator messageLengthCalculator)
        {
            _queueManagerConnection = queueManagerConnection;
            _systemParameters = systemParameters;
            _messageLengthCalculator = messageLengthCalculator;
        }

        public ILicenceQueue Make()
        {
            return new LicenceQueue(new Communications.QueueManager.Queue(_queueManagerConnection, new QueueMessage((ushort)0, QueueName, _messageLengthCalculator.CalculateMessageLength(_systemParameters.UserLimit), 1, 0, 0, null, null)), _systemParameters.UserLimit, _messageLengthCalculator);
        }
    }
}
