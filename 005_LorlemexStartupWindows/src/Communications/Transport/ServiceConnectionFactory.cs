/*
 * Builds a logged service connection for a service from the address stored in its adr file.
 */
using System;
using System.Net;
using Lorlemex.Kernel.Communications.Transport;
using Lorlemex.Startup.Windows.Communications.ExtensionMethods;
using Serilog;

namespace Lorlemex.Startup.Windows.Communications
{
    public interface IServiceConnectionFactory
    {
        IServiceConnection MakeServiceConnection(ServiceType type, ushort messageLength);
    }

    public class ServiceConnectionFactory : IServiceConnectionFactory
    {
        private readonly Transport.ITransportConnectionFactory _transportConnectionFactory;
        private readonly Transport.IAdrFileReader _adrFileReader;
        private readonly ILogger _logger;

        public ServiceConnectionFactory(
            Transport.ITransportConnectionFactory transportConnectionFactory,
            Transport.IAdrFileReader adrFileReader,
            ILogger logger)
        {
            _transportConnectionFactory = transportConnectionFactory;
            _adrFileReader = adrFileReader;
            _logger = logger;
        }
        public IServiceConnection MakeServiceConnection(ServiceType type, ushort messageLength)
        {
            // The adr file is read once, when the connection object is made. ProvideAddress throws
            // if the file cannot be opened or is not 28 bytes long, so the service must have been
            // started first.
            var (ip, port) = _adrFileReader.ProvideAddress(type);

            // No Winsock connection is opened here. The lambda is handed to ServiceConnection to
            // call later, and it reuses the captured ip and port on each call.
            return new Transport.ServiceConnectionLoggedDecorator(_logger, new ServiceConnection(() => _transportConnectionFactory.MakeWinsockConnection(ip, port), messageLength));
        }
    }
}
