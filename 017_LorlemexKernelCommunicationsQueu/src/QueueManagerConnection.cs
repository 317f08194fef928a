/*
 * Runs the queue manager's command protocol over an IServiceConnection, sending a 534-byte
 * QueueMessage for each command. When a reply is wanted, it overwrites that same struct, and its
 * command field becomes the status code. ConnectQueue makes or opens a queue and sets the shared
 * Connected flag, and the message's QueueService flag gates later reads, writes and deletes.
 * Messages longer than the 499-byte data field travel as extra packets in both directions.
 */
using System;
using System.Threading;
using Lorlemex.Kernel.Communications.Transport;

namespace Lorlemex.Kernel.Communications.QueueManager;

public class QueueManagerConnection : IQueueManagerConnection
{
    private const ushort _maxPacketLength = 576;
    private const ushort _spxHdrLength = 42;
    /// <summary>
    /// 576 - 42 = 534 bytes, exactly the size of one QueueMessage.
    /// </summary>
    private const ushort _dataPacketLength = _maxPacketLength - _spxHdrLength;
    /// <summary>
    /// 534 - 35 = 499, the size of QueueMessage.Data after its 35-byte header; longer messages need
    /// extra packets.
    /// </summary>
    private const ushort _maxDataLength = _dataPacketLength - 35;

    private readonly IServiceConnection _serviceConnection;

    private IServiceConnection ServiceConnection => _serviceConnection;

    private bool _connected;
    public bool Connected => _connected;
    public ushort ClientId => ServiceConnection.ClientId;

    public event EventHandler? ConnectionClosed;

    public QueueManagerConnection(IServiceConnection connection)
    {
        _serviceConnection = connection;
    }

    public void Connect()
    {
        ServiceConnection.Connect();
        ServiceConnection.ConnectionClosed += (sender, args) => OnConnectionClosed();
    }
    public void RegisterUser(string user, string gid, string description)
    {
        ServiceConnection.RegisterUser(
            null,
            user,
            new ClientLorlemexFunctionDetails(gid, description));
    }

    public ushort MakeQueue(ref QueueMessage message)
    {
        // The reply's command field is the status; on success the message is marked as served,
        // which allows reads, writes and deletes.
        var error = Command(global::Lorlemex.Kernel.Communications.QueueManager.Command.Make, ref message, true);

        if (error is 0)
            message.QueueService = true;

        return error;
    }

    public ushort OpenQueue(ref QueueMessage message)
    {
        var error = Command(global::Lorlemex.Kernel.Communications.QueueManager.Command.Open, ref message, true);

        if (error is 0)
            message.QueueService = true;

        return error;
    }

    /// <summary>
    /// Make is tried first. Only AlreadyExists falls back to Open, and Absent from Open loops back
    /// to Make. Example: Make returns 3055 and Open returns 0, so openedExisting is true and 0 is
    /// returned.
    /// </summary>
    public ushort ConnectQueue(ref QueueMessage message, out bool openedExisting)
    {
        openedExisting = false;

        while (true)
        {
            var error = MakeQueue(ref message);

            switch (error)
            {
                case 0:
                    //Queue created.
                    _connected = true;
                    return 0;
                case QueueManagerErrorCodes.AlreadyExists:
                    //Queue already exists, open queue.
                    error = OpenQueue(ref message);

                    //If between 'AlreadyExists' and 'Open' the queue
                    //somehow gets deleted then we retry the operation.
                    if (error is QueueManagerErrorCodes.Absent)
                        continue; //retry

                    if (error is 0)
                    {
                        _connected = true;
                        openedExisting = true;
                    }

                    return error;
            }
            // Any other Make error, such as CantMake, is returned and _connected stays false.
            return error;
        }
    }

    /// <summary>
    /// Sends no command; clearing QueueService makes later reads and writes return Unsupported and
    /// DeleteQueue return CantDelete.
    /// </summary>
    public ushort CloseQueue(ref QueueMessage message)
    {
        //Queue will be closed when our connection is closed.
        message.QueueService = false;
        _connected = false;
        return 0;
    }

    public ushort DeleteQueue(ref QueueMessage message)
    {
        // Only a queue made or opened through this connection can be deleted; success also clears
        // Connected.
        if (!message.QueueService)
            return QueueManagerErrorCodes.CantDelete;

        var error = Command(global::Lorlemex.Kernel.Communications.QueueManager.Command.Delete, ref message, true);

        if (error is 0)
            _connected = false;

        return error;
    }

    public ushort ReadQueue(ref QueueMessage message, ref byte[] buffer, bool conditional)
    {
        if (!message.QueueService)
            return QueueManagerErrorCodes.Unsupported;

        var error = (ushort)0;
        // An unconditional read keeps polling for as long as replies say Empty, while a
        // conditional read returns Empty at once.
        var timeout = 10; //ms

        //Read can fail because queuemanager is blocking for better
        //native queue blocking behaviour.
        while (true)
        {
            error = Command(global::Lorlemex.Kernel.Communications.QueueManager.Command.Read, ref message, true);

            //Read command returns QueueManager.Empty if there is no queue message.
            if (conditional is true || error != QueueManagerErrorCodes.Empty)
                break;

            //Wait to keep receiver under control
            Thread.Sleep(timeout);

            //Increase timeout by 10ms up to maximum of 100ms
            timeout = Math.Min(timeout + 10, 100);
        }

        if (error is not 0)
            return error;

        // Replaces the caller's buffer with one sized from the length in the reply; the first
        // bytes, up to 499, come from the reply's data field.
        buffer = new byte[message.MessageLength];

        message.Data.Slice(0, Math.Min(message.MessageLength, message.Data.Length)).CopyTo(buffer);

        //Read remaaining data received in queue message(if any)
        if (message.MessageLength > _maxDataLength)
        {
            // 534 - 499 = 35, so continuation packets carry their payload after a 35-byte header.
            // Example: a length of 1200 takes 499 bytes from the reply, then 499 at buffer offset
            // 499 and 202 at offset 998.
            var dataOffset = _dataPacketLength - _maxDataLength;
            var messageSegmentLength = (ushort)0;
            var remainingDataLength = (ushort)(message.MessageLength - _maxDataLength);

            while (remainingDataLength > 0)
            {
                var data = ServiceConnection.ReceiveMessage();

                messageSegmentLength = Math.Min(remainingDataLength, _maxDataLength);
                Array.Copy(data, dataOffset, buffer, message.MessageLength - remainingDataLength, Math.Min(messageSegmentLength, _maxDataLength));

                remainingDataLength -= messageSegmentLength;
            }
        }

        return 0;
    }

    public ushort WriteQueue(ref QueueMessage message, byte[] buffer, bool conditional)
    {
        if (!message.QueueService)
            return QueueManagerErrorCodes.Unsupported;

        var error = (ushort)0;

        while (true)
        {
            var messageSegmentLength = 0;
            int remainingMessageLength = message.MessageLength;

            while (remainingMessageLength > 0)
            {
                // Segments are at most 499 bytes, taken in order from the caller's buffer.
                messageSegmentLength = Math.Min(remainingMessageLength, message.Data.Length);

                //Clear message data section
                message.Data.Fill(0);

                //Write as much as possible from buffer directly to message
                buffer.AsSpan(message.MessageLength - remainingMessageLength, messageSegmentLength).CopyTo(message.Data);

                // Only middle segments are sent without waiting for a reply. Example: a length of
                // 1200 sends segments at remaining 1200 (reply), 701 (no reply) and 202 (reply).
                if (remainingMessageLength != message.MessageLength && remainingMessageLength > message.Data.Length)
                {
                    error = Command(global::Lorlemex.Kernel.Communications.QueueManager.Command.Write, ref message, false);
                }
                else
                {
                    error = Command(global::Lorlemex.Kernel.Communications.QueueManager.Command.Write, ref message, true);
                }

                // A network error returns at once, with no retry even when unconditional.
                if (error is QueueManagerErrorCodes.BadNet)
                    return error;

                //When message has not yet been prepared(header and first 499 bytes)
                //both errors are valid to continue, else any error is acceptable
                if (remainingMessageLength is var c && c == message.MessageLength)
                {
                    // A multi-segment message stops after its first segment when that reply is
                    // non-zero, and the error then reaches the Full check below.
                    if (remainingMessageLength > message.Data.Length && error is not 0)
                        break;
                }

                remainingMessageLength -= messageSegmentLength;
            }

            // On Full, an unconditional write waits 10 ms and resends the whole message from its
            // first segment.
            if (conditional is true || error is not QueueManagerErrorCodes.Full)
            {
                return error;
            }

            //Wait to keep receiver under control
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Without a reply, 0 is returned whatever the manager does with the command.
    /// </summary>
    private ushort Command(Command cmd, ref QueueMessage message, bool response)
    {
        message.Command = (ushort)cmd;

        if (response)
        {
            // The same struct serves as both request and reply buffer, so the reply overwrites the
            // request in place.
            Transaction(ref message, ref message);
            return message.Command;
        }
        else
        {
            Transaction(ref message);
            return 0;
        }
    }

    private void Transaction(ref QueueMessage inMessage, ref QueueMessage outMessage)
    {
        ServiceConnection.Transaction(inMessage.AsSpan, outMessage.AsSpan);
    }

    private void Transaction(ref QueueMessage inMessage)
    {
        ServiceConnection.Transaction(inMessage.AsSpan, null);
    }

    protected virtual void OnConnectionClosed()
    {
        ConnectionClosed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Disposes only the service connection; the Connected flag is left as it was.
    /// </summary>
    public void Dispose()
    {
        ServiceConnection.Dispose();
    }
}
