/*
 * Wraps an IQueueManagerConnection and logs each call at debug level, returning the inner results
 * unchanged. Queue operations are also logged after they run, and since messages are passed by
 * ref, that second line shows the name as the inner call left it. ConnectionClosed events from the
 * wrapped connection are re-raised from this object with their original sender and arguments, so
 * subscribers can attach here instead of to the inner connection.
 */
using Lorlemex.Kernel.Communications.QueueManager;
using Serilog;
using System;

namespace Lorlemex.Startup.Windows.QueueManager
{
    internal class QueueManagerConnectionLoggedDecorator : IQueueManagerConnection
    {
        private readonly ILogger _logger;
        private readonly IQueueManagerConnection _decoratee;

        public QueueManagerConnectionLoggedDecorator(ILogger logger, IQueueManagerConnection decoratee)
        {
            _logger = logger;
            _decoratee = decoratee;
            // Subscribed once at construction; because of the null-conditional call, the event is
            // dropped when nobody has subscribed to this decorator.
            _decoratee.ConnectionClosed += (sender, args) => ConnectionClosed?.Invoke(sender, args);
        }

        public bool Connected => _decoratee.Connected;

        public ushort ClientId => _decoratee.ClientId;

        /// <summary>
        /// Disposal passes straight to the wrapped connection.
        /// </summary>
        public void Dispose()
        {
            _logger.Debug("QueueManagerConnection: disposing");
            _decoratee.Dispose();
        }

        /// <summary>
        /// The second line is logged only if Connect returns without throwing.
        /// </summary>
        public void Connect()
        {
            _logger.Debug("QueueManagerConnection: Connecting to queue");
            _decoratee.Connect();
            _logger.Debug("QueueManagerConnection: Connected to queue");
        }

        public void RegisterUser(string user, string gid, string description)
        {
            _logger.Debug($"QueueManagerConnection: Registering user: '{user}' gid: {gid}' function '{description}'");
            _decoratee.RegisterUser(user, gid, description);
        }

        /// <summary>
        /// The ushort from the inner call is logged and returned as it is.
        /// </summary>
        public ushort MakeQueue(ref QueueMessage message)
        {
            _logger.Debug($"QueueManagerConnection: Making Queue {message.Name}");
            var result = _decoratee.MakeQueue(ref message);
            _logger.Debug($"QueueManagerConnection: Making Queue {message.Name} result {result}");
            return result;
        }

        public ushort DeleteQueue(ref QueueMessage message)
        {
            _logger.Debug($"QueueManagerConnection: Deleting Queue {message.Name}");
            var result = _decoratee.DeleteQueue(ref message);
            _logger.Debug($"QueueManagerConnection: Deleting Queue {message.Name} result {result}");
            return result;
        }

        public ushort OpenQueue(ref QueueMessage message)
        {
            _logger.Debug($"QueueManagerConnection: Opening Queue {message.Name}");
            var result = _decoratee.OpenQueue(ref message);
            _logger.Debug($"QueueManagerConnection: Opening Queue {message.Name} result {result}");
            return result;
        }

        public ushort CloseQueue(ref QueueMessage message)
        {
            _logger.Debug($"QueueManagerConnection: Closing Queue {message.Name}");
            var result = _decoratee.CloseQueue(ref message);
            _logger.Debug($"QueueManagerConnection: Closing Queue {message.Name} result {result}");
            return result;
        }

        /// <summary>
        /// The length logged is that of the buffer passed in. Since buffer is passed by ref, the
        /// inner call may replace it, and the caller receives whatever array it leaves.
        /// </summary>
        public ushort ReadQueue(ref QueueMessage message, ref byte[] buffer, bool conditional)
        {
            _logger.Debug($"QueueManagerConnection: Reading {buffer.Length} bytes from queue {message.Name}");
            var result = _decoratee.ReadQueue(ref message, ref buffer, conditional);
            _logger.Debug($"QueueManagerConnecting: Read queue {message.Name} result {result}");
            return result;
        }

        /// <summary>
        /// Here buffer is passed by value, unlike in ReadQueue.
        /// </summary>
        public ushort WriteQueue(ref QueueMessage message, byte[] buffer, bool conditional)
        {
            _logger.Debug($"QueueManagerConnection: Writing {buffer.Length} bytes to queue {message.Name}");
            var result = _decoratee.WriteQueue(ref message, buffer, conditional);
            _logger.Debug($"QueueManagerConnection: Writing queue {message.Name} result {result}");
            return result;
        }

        /// <summary>
        /// The out value goes through a local so that it can both be assigned to openedExisting and
        /// appear in the log line.
        /// </summary>
        public ushort ConnectQueue(ref QueueMessage message, out bool openedExisting)
        {
            _logger.Debug($"QueueManagerConnection: Connecting to queue {message.Name}");
            var result = _decoratee.ConnectQueue(ref message, out var existing);
            openedExisting = existing;
            _logger.Debug($"QueueManagerConnection: Connecting to queue {message.Name} result {result} - opened existing: {openedExisting}");
            return result;
        }

        /// <summary>
        /// Raised only by forwarding from the wrapped connection's ConnectionClosed.
        /// </summary>
        public event EventHandler ConnectionClosed;
    }
}
