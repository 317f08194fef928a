// Stands in for the kernel's queue-manager service (Windows service AXISQM, axisqm64.exe, service
// type 947), which is not part of the project. It listens on 127.0.0.1 only, speaks the fixed
// 534-byte frames that the client's ServiceConnection and QueueManagerConnection send, and writes
// the axis947.adr address file the client reads to find it.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Lorlemex.Stubs.QueueManager
{
    public sealed class QueueManagerServer : IDisposable
    {
        public const ushort QueueManagerServiceType = 947;
        public const int FrameLength = 534;

        private const int HeaderLength = 35;
        private const int MaxDataLength = FrameLength - HeaderLength;
        private const string SessionQueueName = "AXISuser";

        private const ushort Connect = 0x80, Detach = 0x81, KillOthersInGroup = 0x86;
        private const ushort Make = 1, Delete = 2, Open = 3, Close = 4, Read = 5, Write = 6;
        private const ushort Ok = 0, AlreadyExists = 3055, CantMake = 3056, Absent = 3058, Empty = 3060, Full = 3061, Unsupported = 3067;

        private readonly string _home;
        private readonly object _sync = new object();
        private readonly Dictionary<string, NamedQueue> _queues = new Dictionary<string, NamedQueue>(StringComparer.Ordinal);
        private readonly List<Client> _clients = new List<Client>();
        private readonly HashSet<ushort> _departedClientIds = new HashSet<ushort>();
        private readonly CancellationTokenSource _stopping = new CancellationTokenSource();
        private TcpListener _listener;
        private ushort _lastClientId;

        /// <param name="home">The folder the client reads axis947.adr from (its Lorlemex home).</param>
        public QueueManagerServer(string home)
        {
            _home = home;
        }

        public IPEndPoint EndPoint => (IPEndPoint)_listener.LocalEndpoint;

        public string AdrFilePath => Path.Combine(_home, $"axis{QueueManagerServiceType}.adr");

        public int ClientCount
        {
            get
            {
                lock (_sync)
                    return _clients.Count;
            }
        }

        public void Start()
        {
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            WriteAdrFile();
            new Thread(AcceptClients) { IsBackground = true, Name = "QueueManager accept" }.Start();
            if (OperatingSystem.IsWindows())
                new Thread(AnswerPipe) { IsBackground = true, Name = "QueueManager pipe" }.Start();
        }

        /// <summary>
        /// 28 bytes: 12 the client skips, then a sockaddr_in (family 2, the port in network order,
        /// the IPv4 address, 8 zero bytes).
        /// </summary>
        private void WriteAdrFile()
        {
            var adr = new byte[28];
            BinaryPrimitives.WriteUInt16LittleEndian(adr.AsSpan(12), (ushort)AddressFamily.InterNetwork);
            BinaryPrimitives.WriteUInt16BigEndian(adr.AsSpan(14), (ushort)EndPoint.Port);
            IPAddress.Loopback.GetAddressBytes().CopyTo(adr, 16);
            File.WriteAllBytes(AdrFilePath, adr);
        }

        /// <summary>
        /// On Windows the client first checks that the pipe \\.\pipe\axis947.adr can be opened; it
        /// opens it and closes it again at once.
        /// </summary>
        private void AnswerPipe()
        {
            while (!_stopping.IsCancellationRequested)
            {
                try
                {
                    using var pipe = new NamedPipeServerStream($"axis{QueueManagerServiceType}.adr", PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
                    pipe.WaitForConnectionAsync(_stopping.Token).Wait();
                }
                catch (Exception)
                {
                    if (_stopping.IsCancellationRequested)
                        return;
                }
            }
        }

        private void AcceptClients()
        {
            while (!_stopping.IsCancellationRequested)
            {
                Socket socket;
                try
                {
                    socket = _listener.AcceptSocket();
                }
                catch (Exception)
                {
                    return;
                }
                var client = new Client(socket);
                lock (_sync)
                    _clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true, Name = "QueueManager client" }.Start();
            }
        }

        private void Serve(Client client)
        {
            var frame = new byte[FrameLength];
            try
            {
                while (ReceiveFrame(client.Socket, frame))
                {
                    List<byte[]> replies;
                    lock (_sync)
                        replies = Handle(client, frame);
                    foreach (var reply in replies)
                        client.Socket.Send(reply);
                }
            }
            catch (Exception)
            {
                // A dropped client ends its own link only.
            }
            finally
            {
                lock (_sync)
                {
                    Release(client);
                    _clients.Remove(client);
                }
                client.Socket.Close();
            }
        }

        private static bool ReceiveFrame(Socket socket, byte[] frame)
        {
            var received = 0;
            while (received < frame.Length)
            {
                var count = socket.Receive(frame, received, frame.Length - received, SocketFlags.None);
                if (count == 0)
                    return false;
                received += count;
            }
            return true;
        }

        private List<byte[]> Handle(Client client, byte[] frame)
        {
            var replies = new List<byte[]>();

            // A frame that follows the first frame of a long write carries the next part of the
            // message at offset 35; only the last of them is answered.
            if (client.PendingWrite != null)
            {
                var pending = client.PendingWrite;
                var count = Math.Min(MaxDataLength, pending.Length - client.PendingOffset);
                Array.Copy(frame, HeaderLength, pending, client.PendingOffset, count);
                client.PendingOffset += count;
                if (client.PendingOffset == pending.Length)
                {
                    var queue = client.PendingQueue;
                    queue.Reserved--;
                    queue.Messages.Enqueue(MarkDepartedSessions(client.PendingQueueName, pending));
                    client.Held.RemoveAll(h => h.Key == queue);
                    client.PendingWrite = null;
                    client.PendingQueue = null;
                    replies.Add(Answer(frame, Ok));
                }
                return replies;
            }

            var command = BinaryPrimitives.ReadUInt16LittleEndian(frame);
            if (command == Connect)
            {
                // The same link keeps its id when the user registers again.
                if (client.Id == 0)
                    client.Id = NextClientId();
                var reply = new byte[FrameLength];
                BinaryPrimitives.WriteUInt16LittleEndian(reply, QueueManagerServiceType);
                BinaryPrimitives.WriteUInt16LittleEndian(reply.AsSpan(4), client.Id);
                replies.Add(reply);
                return replies;
            }
            if (command >= Detach && command <= KillOthersInGroup)
            {
                replies.Add(new byte[FrameLength]);
                return replies;
            }

            var name = QueueName(frame);
            _queues.TryGetValue(name, out var named);
            switch (command)
            {
                case Make:
                    if (named != null)
                    {
                        replies.Add(Answer(frame, AlreadyExists));
                        break;
                    }
                    var length = BinaryPrimitives.ReadUInt16LittleEndian(frame.AsSpan(11));
                    var maximum = BinaryPrimitives.ReadUInt16LittleEndian(frame.AsSpan(13));
                    if (length == 0 || maximum == 0)
                    {
                        replies.Add(Answer(frame, CantMake));
                        break;
                    }
                    _queues[name] = new NamedQueue(length, maximum);
                    replies.Add(Answer(frame, Ok));
                    break;
                case Open:
                    if (named == null)
                    {
                        replies.Add(Answer(frame, Absent));
                        break;
                    }
                    replies.Add(Answer(frame, Ok, named));
                    break;
                case Delete:
                    if (named == null)
                    {
                        replies.Add(Answer(frame, Absent));
                        break;
                    }
                    _queues.Remove(name);
                    replies.Add(Answer(frame, Ok));
                    break;
                case Close:
                    replies.Add(Answer(frame, Ok));
                    break;
                case Read:
                    if (named == null)
                    {
                        replies.Add(Answer(frame, Absent));
                        break;
                    }
                    if (named.Messages.Count == 0)
                    {
                        replies.Add(Answer(frame, Empty));
                        break;
                    }
                    // Reading takes the message out, so the others find the queue empty until it
                    // is written back: this is how the clients lock their tables.
                    var message = named.Messages.Dequeue();
                    client.Held.Add(new KeyValuePair<NamedQueue, byte[]>(named, message));
                    for (var offset = 0; offset == 0 || offset < message.Length; offset += MaxDataLength)
                    {
                        var part = Answer(frame, Ok, named);
                        Array.Copy(message, offset, part, HeaderLength, Math.Min(MaxDataLength, message.Length - offset));
                        replies.Add(part);
                    }
                    break;
                case Write:
                    if (named == null)
                    {
                        replies.Add(Answer(frame, Absent));
                        break;
                    }
                    if (named.Messages.Count + named.Reserved >= named.MaximumMessages)
                    {
                        replies.Add(Answer(frame, Full));
                        break;
                    }
                    var written = new byte[named.MessageLength];
                    Array.Copy(frame, HeaderLength, written, 0, Math.Min(MaxDataLength, written.Length));
                    if (written.Length <= MaxDataLength)
                    {
                        named.Messages.Enqueue(MarkDepartedSessions(name, written));
                        client.Held.RemoveAll(h => h.Key == named);
                    }
                    else
                    {
                        named.Reserved++;
                        client.PendingQueue = named;
                        client.PendingQueueName = name;
                        client.PendingWrite = written;
                        client.PendingOffset = MaxDataLength;
                    }
                    replies.Add(Answer(frame, Ok));
                    break;
                default:
                    replies.Add(Answer(frame, Unsupported));
                    break;
            }
            return replies;
        }

        /// <summary>
        /// The reply echoes the request's header (bytes 2-34) with the status in the command field;
        /// replies about a queue carry its real message length and capacity.
        /// </summary>
        private static byte[] Answer(byte[] request, ushort status, NamedQueue queue = null)
        {
            var reply = new byte[FrameLength];
            Array.Copy(request, 0, reply, 0, HeaderLength);
            BinaryPrimitives.WriteUInt16LittleEndian(reply, status);
            if (queue != null)
            {
                BinaryPrimitives.WriteUInt16LittleEndian(reply.AsSpan(11), queue.MessageLength);
                BinaryPrimitives.WriteUInt16LittleEndian(reply.AsSpan(13), queue.MaximumMessages);
            }
            return reply;
        }

        private static string QueueName(byte[] frame)
        {
            var name = frame.AsSpan(2, 9);
            var end = name.IndexOf((byte)0);
            return Encoding.ASCII.GetString(end < 0 ? name : name.Slice(0, end));
        }

        private ushort NextClientId()
        {
            do
                _lastClientId++;
            while (_lastClientId == 0);
            return _lastClientId;
        }

        /// <summary>
        /// A client that goes away while holding a table would lock everyone out, so what it took
        /// out and had not written back is put back, and its unfinished write is dropped.
        /// </summary>
        private void Release(Client client)
        {
            if (client.PendingQueue != null)
                client.PendingQueue.Reserved--;
            client.PendingQueue = null;
            client.PendingWrite = null;
            foreach (var held in client.Held)
            {
                if (held.Key.Messages.Count + held.Key.Reserved < held.Key.MaximumMessages)
                    held.Key.Messages.Enqueue(held.Value);
            }
            client.Held.Clear();

            if (client.Id == 0)
                return;
            _departedClientIds.Add(client.Id);
            if (_queues.TryGetValue(SessionQueueName, out var sessions))
            {
                foreach (var message in sessions.Messages)
                    MarkDepartedSessions(SessionQueueName, message);
            }
        }

        /// <summary>
        /// The clients never remove their own rows from the session table (AXISuser: an 8-byte
        /// header, then 8-byte rows of node, VC, company[3], PC, status, flags). They reclaim rows
        /// flagged dead (0x80), so the service flags the rows whose VC (low byte) and PC (high
        /// byte) hold the id of a client that has gone; a table out with another client is flagged
        /// when it is written back.
        /// </summary>
        private byte[] MarkDepartedSessions(string queueName, byte[] message)
        {
            if (queueName != SessionQueueName || _departedClientIds.Count == 0)
                return message;
            for (var row = 8; row + 8 <= message.Length; row += 8)
            {
                var clientId = (ushort)(message[row + 1] | (message[row + 5] << 8));
                if (message[row] != 255 && _departedClientIds.Contains(clientId))
                    message[row + 7] |= 0x80;
            }
            return message;
        }

        public void Dispose()
        {
            _stopping.Cancel();
            _listener?.Stop();
            lock (_sync)
            {
                foreach (var client in _clients)
                    client.Socket.Close();
            }
            try
            {
                File.Delete(AdrFilePath);
            }
            catch (IOException)
            {
            }
        }

        private sealed class NamedQueue
        {
            public NamedQueue(ushort messageLength, ushort maximumMessages)
            {
                MessageLength = messageLength;
                MaximumMessages = maximumMessages;
            }

            public ushort MessageLength { get; }
            public ushort MaximumMessages { get; }
            public Queue<byte[]> Messages { get; } = new Queue<byte[]>();
            public int Reserved { get; set; }
        }

        private sealed class Client
        {
            public Client(Socket socket)
            {
                Socket = socket;
            }

            public Socket Socket { get; }
            public ushort Id { get; set; }
            public List<KeyValuePair<NamedQueue, byte[]>> Held { get; } = new List<KeyValuePair<NamedQueue, byte[]>>();
            public NamedQueue PendingQueue { get; set; }
            public string PendingQueueName { get; set; }
            public byte[] PendingWrite { get; set; }
            public int PendingOffset { get; set; }
        }
    }
}
