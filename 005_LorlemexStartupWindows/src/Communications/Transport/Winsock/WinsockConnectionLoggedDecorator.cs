/*
 * Wraps a transport connection so each call logs a Debug entry before and after delegating. The
 * entries include the numeric result codes from Connect, Disconnect, Transaction and Receive. The
 * inner connection's ConnectionClosed event is re-raised from this wrapper.
 */
using System;
using Lorlemex.Kernel.Communications.Transport;
using Serilog;

namespace Lorlemex.Startup.Windows.Communications.Transport.Winsock
{
    internal class WinsockConnectionLoggedDecorator : IConnection
    {
        private readonly IConnection _decoratee;
        private readonly ILogger _logger;

        public WinsockConnectionLoggedDecorator(ILogger logger, IConnection decoratee)
        {
            _logger = logger;
            _decoratee = decoratee;

            // The inner connection's sender is passed through unchanged, so subscribers to this
            // wrapper see the wrapped connection as sender.
            _decoratee.ConnectionClosed += (sender, args) => ConnectionClosed?.Invoke(sender, args);
        }

        public void Dispose()
        {
            _logger.Debug("Disposing connection");

            _decoratee.Dispose();
            
            _logger.Debug("Disposed connection");
        }

        public ushort Connect()
        {
            _logger.Debug("Connecting with winsock connection");

            var result = _decoratee.Connect();

            _logger.Debug($"Connect result {result}");

            return result;
        }

        public bool IsConnected()
        {
            // IsConnected logs only after the call, with the value it got, so polling it adds one
            // log entry per call.
            var isConnected = _decoratee.IsConnected();

            _logger.Debug($"Checking IsConnected value: {isConnected}");

            return isConnected;
        }

        public ushort Disconnect()
        {
            _logger.Debug("Disconnecting winsock connection");

            var result = _decoratee.Disconnect();

            _logger.Debug($"Disconnect result {result}");

            return result;
        }

        public ushort Transaction(Span<byte> inMsg, Span<byte> outMsg)
        {
            // Only the span lengths are logged. The spans themselves are passed through, so the
            // inner call works on the caller's buffers.
            _logger.Debug($"Performing winsock transaction to send {inMsg.Length} bytes and receive {outMsg.Length} bytes");

            var result = _decoratee.Transaction(inMsg, outMsg);

            _logger.Debug($"Winsock transaction result {result}");

            return result;
        }

        public ushort Receive(Span<byte> outMsg)
        {
            _logger.Debug($"Receiving {outMsg.Length} bytes from winsock connection");

            var result = _decoratee.Receive(outMsg);

            _logger.Debug($"Receive result {result}");

            return result;
        }

        public event EventHandler ConnectionClosed;
    }
}
