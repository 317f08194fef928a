/*
 * Creates a logged Winsock connection to a given IP address and port and connects it before
 * returning, so callers receive only a connected object.
 */
using System;
using System.Net;
using Lorlemex.Kernel.Communications.Transport;
using Lorlemex.Kernel.Communications.Transport.Winsock;
using Lorlemex.Startup.Windows.Communications.Transport.Winsock;
using Serilog;
using ElsaTix.PInvoke.Windows.Ws232;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public interface ITransportConnectionFactory
    {
        IConnection MakeWinsockConnection(IPAddress ip, ushort port);
    }

    public class TransportConnectionFactory : ITransportConnectionFactory
    {
        private readonly ILogger _logger;
        private readonly IWs232 _winsock;
        private readonly System.Abstractions.IThreading _threading;

        public TransportConnectionFactory(ILogger logger, IWs232 winsock, System.Abstractions.IThreading threading)
        {
            _logger = logger;
            _winsock = winsock;
            _threading = threading;
        }
        
        public IConnection MakeWinsockConnection(IPAddress ip, ushort port)
        {
            // The logging decorator sits outside the Winsock connection, so the connect attempt
            // below is already logged.
            IConnection winsockConnection = new WinsockConnectionLoggedDecorator(_logger, new WinsockConnection(_winsock, _threading, ip, port));

            var connectResult = winsockConnection.Connect();

            // Connect returns zero on success. Any other code becomes an exception naming the
            // address and port, and the code itself is not included in the message.
            if (connectResult != 0)
            {
                throw new Exception($"Could not connect to service on IP: {ip} Port: {port}");
            }

            return winsockConnection;
        }
    }
}
