/*
 * Wraps a service connection so that each operation writes Debug log entries around a call to the
 * wrapped connection, passing arguments and results through unchanged. MessageLength and ClientId
 * are read straight through without logging. The wrapped connection's ConnectionClosed event is
 * re-raised from this wrapper.
 */
using System;
using Lorlemex.Kernel.Communications.Transport;
using Serilog;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    internal class ServiceConnectionLoggedDecorator : IServiceConnection
    {
        private readonly ILogger _logger;
        private IServiceConnection _decoratee;

        public ServiceConnectionLoggedDecorator(ILogger logger, IServiceConnection decoratee)
        {
            _logger = logger;
            _decoratee = decoratee;

            // Forwards the original sender, so handlers see the inner connection rather than this
            // wrapper as sender. The subscription is made once here and never removed.
            _decoratee.ConnectionClosed += (sender, args) => ConnectionClosed?.Invoke(sender, args);
        }

        public void Dispose()
        {
            _logger.Debug("ServiceConnection: Disposing");
            _decoratee.Dispose();
            _logger.Debug("ServiceConnection: Disposed");
        }

        public ushort MessageLength
        {
            get => _decoratee.MessageLength;
        }

        public ushort ClientId
        {
            get => _decoratee.ClientId;
        }

        public void Connect()
        {
            _logger.Debug("ServiceConnection: Connecting");

            _decoratee.Connect();
        }

        public void RegisterUser(ushort? legacy, string user, ClientLorlemexFunctionDetails details)
        {
            // The user name, gid and function description are written to the Debug log. details
            // must not be null, or this line throws before the call is forwarded.
            _logger.Debug($"ServiceConnection: Registering username: '{user}' gid: '{details.Gid}' function: '{details.Description}'");

            _decoratee.RegisterUser(legacy, user, details);
        }

        public void Detach()
        {
            _logger.Debug("ServiceConnection: Detaching");

            _decoratee.Detach();
            
            _logger.Debug("ServiceConnection: Detached");
        }

        public void Transaction(Span<byte> inMsg, Span<byte> outMsg)
        {
            // Only the buffer lengths are logged, not their contents. The spans are passed on so
            // the inner call works on the caller's own buffers.
            _logger.Debug($"ServiceConnection: Transaction S: {inMsg.Length} R: {outMsg.Length}");
            _decoratee.Transaction(inMsg, outMsg);
            _logger.Debug("ServiceConnection: Transaction completed");
        }

        public byte[] ReceiveMessage()
        {
            _logger.Debug("ServiceConnection: Receiving message");

            var result = _decoratee.ReceiveMessage();

            // If the inner ReceiveMessage throws, no completion entry is logged; the same holds
            // for each method here that logs after its call.
            _logger.Debug($"ServiceConnection: Received {result.Length} bytes");

            return result;
        }

        /// <summary>
        /// users is passed by ref, so any change the inner connection makes to it reaches this
        /// method's caller.
        /// </summary>
        public ushort TerminateServer(bool kill, ref ushort? users)
        {
            _logger.Debug($"ServiceConnection: Terminating server, kill: {kill}");

            var result = _decoratee.TerminateServer(kill, ref users);

            _logger.Debug($"ServiceConnection: Terminate server result {result}");

            return result;
        }

        public ushort KillOthers()
        {
            _logger.Debug("ServiceConnection: Killing others");

            var result = _decoratee.KillOthers();

            _logger.Debug($"ServiceConnection: Kill others result {result}");

            return result;
        }

        public ushort KillOthersInGroup(string gid)
        {
            _logger.Debug("ServiceConnection: Killing others in group " + gid);

            var result = _decoratee.KillOthersInGroup(gid);

            _logger.Debug($"ServiceConnection: Kill others in group {gid} result: {result}");

            return result;
        }

        public event EventHandler ConnectionClosed;
    }
}
