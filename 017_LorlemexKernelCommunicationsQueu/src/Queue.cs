/*
 * Binds one queue's QueueMessage to an IQueueManagerConnection and exposes fixed-length reads and
 * writes. The constructor rejects a null connection and a zero length or capacity. Connect must
 * succeed before ReadMessage or WriteMessage, since both check the connection's Connected flag.
 * Every call passes the same stored message by ref, so fields the connection changes, such as the
 * queue-service flag, carry over to later calls. Any non-zero status code becomes an exception
 * naming the queue.
 */
using System;

namespace Lorlemex.Kernel.Communications.QueueManager;

public class Queue : IQueue
{
    private readonly IQueueManagerConnection _connection;
    private QueueMessage _queueMessage;

    public ushort MessageLength => _queueMessage.MessageLength;
    public string QueueName => _queueMessage.Name;

    public Queue(IQueueManagerConnection connection, QueueMessage queueMessage)
    {
        if (connection is null)
            throw new ArgumentNullException(nameof(connection));
        if (queueMessage.MessageLength is 0)
            throw new ArgumentException("Queuetable message length must not be zero.");
        if (queueMessage.MaximumMessages is 0)
            throw new ArgumentException("Queuetable maximum messages must not be zero.");

        _connection = connection;
        _queueMessage = queueMessage;
    }

    /// <summary>
    /// Ignores whether the queue already existed.
    /// </summary>
    public void Connect() => Connect(out _);
    public void Connect(out bool openedExisting)
    {
        var error = _connection.ConnectQueue(ref _queueMessage, out openedExisting);

        if (error is not 0)
            throw new Exception($"Could not connect to {QueueName} queue - error code {error}");
    }

    public byte[] ReadMessage()
    {
        if (!_connection.Connected)
            throw new InvalidOperationException("Queuemanager is not connected");

        // Sized to the configured message length; ReadQueue may replace this buffer through the
        // ref.
        var buffer = new byte[_queueMessage.MessageLength];

        var error = _connection.ReadQueue(ref _queueMessage, ref buffer, conditional: false);

        if (error is not 0)
            throw new Exception($"Failed to read from {QueueName} queue - error code {error}");

        if (buffer.Length != _queueMessage.MessageLength)
            throw new Exception("Unsupported message received from queuemanager");

        return buffer;
    }

    public void WriteMessage(byte[] buffer)
    {
        if (!_connection.Connected)
            throw new InvalidOperationException("Queuemanager is not connected");

        if (buffer is null)
            throw new ArgumentNullException(nameof(buffer));
        // The message must be exactly one message long, because WriteQueue slices the buffer using
        // MessageLength and not the buffer's own length.
        if (buffer.Length != _queueMessage.MessageLength)
            throw new ArgumentException("Queue message buffer has unexpected length.");

        var error = _connection.WriteQueue(ref _queueMessage, buffer, conditional: false);

        if (error is not 0)
            throw new Exception($"Failed to write to {QueueName} queue - error code {error}");
    }
}
