/*
 * Opens a TCP socket to the given address and runs request/reply exchanges under one lock, so only
 * one exchange uses the socket at a time. Connect converts the stored port, connects with Nagle's
 * delay turned off, and starts a background watcher that polls the socket every 250 ms. A failed
 * send or receive, or the watcher seeing the peer close, raises ConnectionClosed once per
 * connection. Disconnect signals the watcher first, so a deliberate close raises nothing. Results
 * come back as ErrorCodes values cast to ushort rather than as exceptions.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ElsaTix.PInvoke.Windows.Ws232;

namespace Lorlemex.Kernel.Communications.Transport.Winsock
{
    /// <summary>
    /// A TCP link to a kernel service that exchanges fixed-size frames, written on System.Net.Sockets.
    /// The port arrives as stored in the service's sockaddr_in (network byte order) and is turned
    /// back into host order here. A watcher thread raises ConnectionClosed when the service drops
    /// the link.
    /// </summary>
    public class WinsockConnection : IConnection
    {
        /// <summary>
        /// Gap between the watcher's checks; when no exchange is running, a peer close can go
        /// unnoticed for up to this long.
        /// </summary>
        private const int WatchIntervalMilliseconds = 250;

        private readonly IWs232 _winsock;
        private readonly System.Abstractions.IThreading _threading;
        private readonly IPAddress _ip;
        private readonly ushort _port;
        /// <summary>
        /// Guards _socket and every send, receive and watcher poll, so one frame is never
        /// interleaved with another or checked mid-read.
        /// </summary>
        private readonly object _sync = new object();
        /// <summary>
        /// Set by Disconnect to end the watcher loop and silence OnConnectionClosed; each Connect
        /// resets it.
        /// </summary>
        private readonly ManualResetEvent _stopWatching = new ManualResetEvent(false);
        private Socket _socket;
        /// <summary>
        /// Either 0 or 1; the first close notice sets it to 1, so the event fires once per Connect.
        /// </summary>
        private int _closedRaised;

        public event EventHandler ConnectionClosed;

        public WinsockConnection(IWs232 winsock, System.Abstractions.IThreading threading, IPAddress ip, ushort port)
        {
            _winsock = winsock;
            _threading = threading;
            _ip = ip;
            _port = port;
        }

        public ushort Connect()
        {
            try
            {
                var socket = new Socket(_ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                // Example: port bytes 1F 90 read on a little-endian host give _port 0x901F
                // (36895); the swap gives 0x1F90, port 8080. The cast through short is needed
                // because NetworkToHostOrder has no ushort overload.
                socket.Connect(new IPEndPoint(_ip, (ushort)IPAddress.NetworkToHostOrder((short)_port)));
                _socket = socket;
            }
            catch (SocketException)
            {
                // A failed connect leaves _socket as it was and starts no watcher.
                return (ushort)ErrorCodes.CantConnect;
            }

            // Rearms the stop event and the once-only flag that an earlier Disconnect or close
            // left set, so the new watcher runs and a later drop is reported.
            _stopWatching.Reset();
            Interlocked.Exchange(ref _closedRaised, 0);
            var watcher = _threading.Thread.MakeThread(WatchConnection);
            // A background thread does not keep the process alive when Disconnect is never called.
            watcher.IsBackground = true;
            watcher.Start();
            return (ushort)ErrorCodes.Ok;
        }

        public bool IsConnected()
        {
            // Once a close has been reported this gives false, even while the Socket still reports
            // Connected.
            return _socket != null && _socket.Connected && _closedRaised == 0;
        }

        public ushort Disconnect()
        {
            // Signalled before taking the lock, so the watcher stops and a close noticed during
            // the shutdown is not reported as a drop.
            _stopWatching.Set();
            lock (_sync)
            {
                if (_socket == null)
                    return (ushort)ErrorCodes.Ok;
                try
                {
                    if (_socket.Connected)
                        _socket.Shutdown(SocketShutdown.Both);
                    _socket.Close();
                    return (ushort)ErrorCodes.Ok;
                }
                catch (SocketException)
                {
                    return (ushort)ErrorCodes.CantDetach;
                }
                finally
                {
                    // Cleared even when closing fails, so later sends fail with TxError and the
                    // watcher exits.
                    _socket = null;
                }
            }
        }

        /// <summary>
        /// Sends all of inMsg, then reads exactly outMsg.Length bytes into outMsg; an empty outMsg
        /// sends only. The request is fully sent before the reply is written, so one span may be
        /// given for both.
        /// </summary>
        public ushort Transaction(Span<byte> inMsg, Span<byte> outMsg)
        {
            ushort result;
            lock (_sync)
            {
                result = Send(inMsg);
                // An empty outMsg skips the reply read; a failed send skips it too and keeps
                // TxError.
                if (result == (ushort)ErrorCodes.Ok && outMsg.Length > 0)
                    result = ReceiveExactly(outMsg);
            }
            // Raised after the lock is released, so handlers run without holding it.
            if (result != (ushort)ErrorCodes.Ok)
                OnConnectionClosed();
            return result;
        }

        public ushort Receive(Span<byte> outMsg)
        {
            ushort result;
            lock (_sync)
            {
                result = ReceiveExactly(outMsg);
            }
            if (result != (ushort)ErrorCodes.Ok)
                OnConnectionClosed();
            return result;
        }

        private ushort Send(Span<byte> msg)
        {
            if (_socket == null)
                return (ushort)ErrorCodes.TxError;
            try
            {
                var sent = 0;
                // Socket.Send may take fewer bytes than given, so the loop sends the rest; a
                // 128-byte frame may go as 100 and then 28 bytes.
                while (sent < msg.Length)
                    sent += _socket.Send(msg.Slice(sent));
                return (ushort)ErrorCodes.Ok;
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                return (ushort)ErrorCodes.TxError;
            }
        }

        private ushort ReceiveExactly(Span<byte> msg)
        {
            if (_socket == null)
                return (ushort)ErrorCodes.RxError;
            try
            {
                var received = 0;
                while (received < msg.Length)
                {
                    var count = _socket.Receive(msg.Slice(received));
                    // Zero bytes read means the peer has closed its side; without this check the
                    // loop would never end.
                    if (count == 0)
                        return (ushort)ErrorCodes.RxError;
                    received += count;
                }
                return (ushort)ErrorCodes.Ok;
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                return (ushort)ErrorCodes.RxError;
            }
        }

        /// <summary>
        /// Holding the lock keeps the reads out, so a socket that is readable with nothing to read
        /// has been closed by the other end.
        /// </summary>
        private void WatchConnection()
        {
            while (!_stopWatching.WaitOne(WatchIntervalMilliseconds))
            {
                bool closed;
                lock (_sync)
                {
                    if (_socket == null)
                        return;
                    try
                    {
                        // A zero timeout makes Poll return at once, so the lock is held only
                        // briefly and exchanges are barely delayed.
                        closed = _socket.Poll(0, SelectMode.SelectRead) && _socket.Available == 0;
                    }
                    catch (SocketException)
                    {
                        // A socket error while polling counts as a drop.
                        closed = true;
                    }
                }
                if (closed)
                {
                    OnConnectionClosed();
                    // The watcher ends after one report; the next Connect starts a new one.
                    return;
                }
            }
        }

        protected virtual void OnConnectionClosed()
        {
            // Exchange hands back the old flag, so only the first caller after Connect sees 0 and
            // raises the event.
            if (_stopWatching.WaitOne(0) || Interlocked.Exchange(ref _closedRaised, 1) == 1)
                return;
            ConnectionClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            // Disposing does the same as disconnecting.
            Disconnect();
        }
    }
}
