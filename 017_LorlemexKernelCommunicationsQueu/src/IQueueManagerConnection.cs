/*
 * A session with the queue manager: Connect opens the underlying link, then queue commands take a
 * QueueMessage by ref so that replies update it in place. The command methods return a ushort
 * status code, and callers treat zero as success. ConnectionClosed reports loss of the link.
 */
using System;
using Lorlemex.Kernel.Communications.Transport;

namespace Lorlemex.Kernel.Communications.QueueManager;

public interface IQueueManagerConnection : IDisposable
{
    public bool Connected { get; }
    public ushort ClientId { get; }
    public void Connect();

    public void RegisterUser(string user, string gid, string description);
    public ushort MakeQueue(ref QueueMessage message);
    public ushort DeleteQueue(ref QueueMessage message);
    public ushort OpenQueue(ref QueueMessage message);
    public ushort CloseQueue(ref QueueMessage message);
    public ushort ReadQueue(ref QueueMessage message, ref byte[] buffer, bool conditional);
    public ushort WriteQueue(ref QueueMessage message, byte[] buffer, bool conditional);
    public ushort ConnectQueue(ref QueueMessage message, out bool openedExisting);
    public event EventHandler? ConnectionClosed;
}
