/*
 * Creates a queue manager connection: a raw service connection sized for QueueMessage, wrapped in
 * QueueManagerConnection and then in the logging decorator. The connection it returns is not yet
 * connected, so callers such as QueueManagerConnector must call Connect.
 */
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.Communications.Transport;
using Lorlemex.Startup.Windows.Communications;
using Serilog;
using System.Runtime.InteropServices;

namespace Lorlemex.Startup.Windows.QueueManager
{
    public class ConnectionFactory : IConnectionFactory
    {
        private readonly IServiceConnectionFactory _serviceConnectionFactory;
        private readonly ILogger _logger;

        public ConnectionFactory(IServiceConnectionFactory serviceConnectionFactory, ILogger logger)
        {
            _serviceConnectionFactory = serviceConnectionFactory;
            _logger = logger;
        }

        public IQueueManagerConnection MakeConnection()
        {
            // The size passed is the unmanaged size of QueueMessage as Marshal lays it out, cast
            // to ushort.
            var rawConnection = _serviceConnectionFactory.MakeServiceConnection(ServiceType.QueueManager, (ushort) Marshal.SizeOf<QueueMessage>());
            return new QueueManagerConnectionLoggedDecorator(_logger, new QueueManagerConnection(rawConnection));
        }
    }
}
