using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.Communications.Transport
{
    public interface IServiceConnection : IDisposable
    {
        event EventHandler ConnectionClosed;

        /// <summary>
        /// The ushort that holds the expected message size.
        /// </summary>
        ushort MessageLength { get; }

        /// <summary>
        /// The ushort that holds the ClientId against the service.
        /// </summary>
        ushort ClientId { get; }

        /// <summary>
        /// Establishes communications between this instance and the lorlemex service.
        /// </summary>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        void Connect();

        /// <summary>
        /// Registers an identity against the lorlemex service.
        /// </summary>
        /// <param name="legacy">The optional ushort that identifies the connecting legacy server.</param>
        /// <param name="user">The optional name to give to the service for tracking lorlemex function invocations.</param>
        /// <param name="details">An structure that helps identify clients to the system.</param>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        void RegisterUser(ushort? legacy, string user, ClientLorlemexFunctionDetails details);

        /// <summary>
        /// Diconnects communications with the lorlemex service.
        /// </summary>
        void Detach();

        /// <summary>
        /// Writes the specified Lorlemex message onto the communications connection. The response from the service is then read back into the outbound buffer.
        /// </summary>
        /// <param name="inMsg">The specified message</param>
        /// <param name="outMsg">The message read from the connection in response to the specified message</param>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        void Transaction(Span<byte> inMsg, Span<byte> outMsg);

        /// <summary>
        /// Read a message from the communications connection.
        /// </summary>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        byte[] ReceiveMessage();

        /// <summary>
        /// Attempt to terminate the lorlemex service.
        /// </summary>
        /// <param name="kill">Should the kill command be sent to terminate the service. A kill command will ignor the number of users currently attached to the service and terminate it regardless which will cause all subsequent function invocations to fail.</param>
        /// <param name="users">The number of users that are preventing the service termination except with the kill command. Only updated when it already holds a value.</param>
        /// <returns>
        /// The result of disconnecting from the service once the termination command was accepted.
        /// CantTerminate if there are clients using the service still and the kill command was not sent.
        /// </returns>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        ushort TerminateServer(bool kill, ref ushort? users);

        /// <summary>
        /// Inform all clients connected to the lorlemex service except this one that the service is exiting.
        /// </summary>
        /// <returns>
        /// Ok, or CantTerminate when the service answered with the KillOthers command.
        /// </returns>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        ushort KillOthers();

        /// <summary>
        /// Inform all clients connected to the lorlemex service except this one and those in the specified group that the service is exiting.
        /// </summary>
        /// <param name="gid">The specific group id of the clients to ignore when sending out the ending notification.</param>
        /// <returns>
        /// Ok, or CantTerminate when the service answered with the KillOthers command.
        /// </returns>
        /// <exception cref="Exception">
        /// Handled exceptions are those relating to the service connction error codes defined and used in the client service.
        /// </exception>
        ushort KillOthersInGroup(string gid);
    }

    /// <summary>
    /// The value is written as a ushort in connect requests, but other commands store only its low
    /// byte in byte 0 of the message.
    /// </summary>
    enum Command : ushort
    {
        /// <summary>
        /// Establish and record this connection with this identity.
        /// </summary>
        Connect = 0x80,

        /// <summary>
        /// End communications with the service after disconnection.
        /// </summary>
        Detach = 0x81,

        /// <summary>
        /// Instruct the service to shutdown (must be sent on a connected user's connection.)
        /// </summary>
        Terminate = 0x82,

        /// <summary>
        /// Connect the specified legacy server as a client of the lorlemex service.
        /// </summary>
        Legacy = 0x83,

        /// <summary>
        /// Forcilby instruct the service to shutdown without any regard for connected clients.
        /// </summary>
        Kill = 0x84,

        /// <summary>
        /// Inform all other connected clients that the service is exiting.
        /// </summary>
        KillOthers = 0x85,

        /// <summary>
        /// Inform all other connected clients outside the specified group that the service is exiting.
        /// </summary>
        KillOthersInGroup = 0x86
    }

    public class ServiceConnection : IServiceConnection
    {
        public event EventHandler ConnectionClosed;

        private IConnection _connection;
        private readonly Func<IConnection> _connectionFactory;
        private readonly ushort _messageLength;
        private ushort _serverType;
        private ushort _clientId;

        public ushort MessageLength { get { return _messageLength; } }
        public ushort ClientId { get { return _clientId; } }
        public ushort ServerType { get { return _serverType; } }

        /// <summary>
        /// Every message buffer and received message is this size, so it must be at least 124 bytes
        /// for a connect request to fit.
        /// </summary>
        public ServiceConnection(Func<IConnection> connectionFactory, ushort messageSize)
        {
            _connectionFactory = connectionFactory;
            _messageLength = messageSize;
        }

        /// <summary>
        /// Each call creates a new connection from the factory and hooks its close event so this
        /// instance can raise its own.
        /// </summary>
        public void Connect()
        {
            _connection = _connectionFactory();
            _connection.ConnectionClosed += (s, e) => { OnConnectionClosed(); };
        }

        /// <summary>
        /// Connect must run first because the request goes through the connection the factory
        /// created.
        /// </summary>
        public void RegisterUser(ushort? legacy, string user, ClientLorlemexFunctionDetails dets)
        {
            var msg = MakeMessageBuffer();
            var req = MakeConnectRequest(legacy, user, dets);
            // The request is copied into a full-length zeroed buffer, so bytes beyond the request
            // are sent as zeros.
            req.AsSpan.CopyTo(msg);
            // The same buffer is used for sending and receiving, so after a successful call it
            // holds the response instead of the request.
            var error = _connection.Transaction(msg, msg);
            if (error != (ushort)ErrorCodes.Ok)
            {
                throw new Exception($"Failed to register user with service - {error} {ErrorString(error)}");
            }
            // Reading the response overwrites the server type and client id from any earlier
            // registration.
            var connected = MemoryMarshal.Read<ConnectResponse>(msg);
            _serverType = connected.ServerType;
            _clientId = connected.ClientId;
        }

        public void Detach()
        {
            _connection.Disconnect();
        }

        private bool IsConnected()
        {
            return _connection.IsConnected();
        }

        public void Transaction(Span<byte> inMsg, Span<byte> outMsg)
        {
            var err = _connection.Transaction(inMsg, outMsg);
            if (err != (ushort)ErrorCodes.Ok)
                throw new Exception($"Failed to communicate with service - {err} {ErrorString(err)}");
        }

        public byte[] ReceiveMessage()
        {
            var msg = new byte[_messageLength];
            var err = _connection.Receive(msg);
            if (err != (ushort)ErrorCodes.Ok)
                throw new Exception($"Failed to receive message from service - {err} {ErrorString(err)}");
            return msg;
        }

        /// <summary>
        /// The reply status is read from the first two bytes of the same buffer used to send the
        /// command.
        /// </summary>
        public ushort TerminateServer(bool kill, ref ushort? users)
        {
            var msg = MakeMessageBuffer();
            // Only byte 0 is set; the command values are all below 256, so the high byte stays
            // zero in little-endian order.
            msg[0] = kill ? (byte)Command.Kill : (byte)Command.Terminate;
            Transaction(msg, msg);
            var status = MemoryMarshal.Read<ushort>(msg);
            if (status != (ushort)ErrorCodes.Ok)
            {
                // When users holds a value, it receives the non-Ok status; when it is null, it
                // stays null.
                if (users.HasValue) users = status;
                // A refused terminate returns CantTerminate and stays connected, while a kill
                // disconnects anyway.
                if (!kill) return (ushort)ErrorCodes.CantTerminate;
            }
            return _connection.Disconnect();
        }

        public ushort KillOthers()
        {
            return KillOthersInGroup(null);
        }

        public ushort KillOthersInGroup(string gid)
        {
            var msg = MakeMessageBuffer();
            // A null or whitespace group id sends a plain KillOthers with no group bytes.
            if (string.IsNullOrWhiteSpace(gid))
            {
                msg[0] = (byte)Command.KillOthers;
            }
            else
            {
                msg[0] = (byte)Command.KillOthersInGroup;
                // The group id goes into bytes 2-4, after the two-byte command, using the same
                // 3-byte width as Gid.
                Text.ToTextLeftJustified(gid, msg.AsSpan(2, 3));
            }
            Transaction(msg, msg);
            var received = MemoryMarshal.Read<ushort>(msg);
            // If the reply begins with the KillOthers command, it is treated as a refusal.
            if (received == (ushort)Command.KillOthers) return (ushort)ErrorCodes.CantTerminate;
            return (ushort)ErrorCodes.Ok;
        }

        private byte[] MakeMessageBuffer()
        {
            return new byte[_messageLength];
        }

        public void Dispose()
        {
            // This check skips the disconnect when Connect was never called or the link is already
            // down.
            if (_connection != null && IsConnected())
                _connection.Disconnect();
        }

        // Helpers

        internal static ConnectRequest MakeConnectRequest(ushort? legacy, string user, ClientLorlemexFunctionDetails? clientDet)
        {
            // Legflg always holds the Legacy command value 0x83, and an absent legacy id is sent
            // as 0xFFFF.
            var req = new ConnectRequest
            {
                Command = Command.Connect,
                Legflg = 0x83,
                Legid = legacy ?? 0xFFFF,
                Pid = (uint)Process.GetCurrentProcess().Id,
                Workstation = Environment.MachineName,
                UserId = string.IsNullOrWhiteSpace(user) ? Environment.UserName : user,
                ClientLorlemexFunctionDetails = clientDet ?? new ClientLorlemexFunctionDetails()
            };
            return req;
        }

        public static string ErrorString(ushort errorCode)
        {
            // Ok, Custom and any unlisted code fall through to "Unknown error".
            switch ((ErrorCodes)errorCode)
            {
                case ErrorCodes.Unsupported:
                    return "Client/Server Connections Unsupported";
                case ErrorCodes.NoService:
                    return "Connection Service Not Found";
                case ErrorCodes.TooBig:
                    return "Connection Message Too Large";
                case ErrorCodes.CantConnect:
                    return "Connection Service Failed to Connect";
                case ErrorCodes.TxError:
                    return "Connection Transmission Error";
                case ErrorCodes.RxError:
                    return "Connection Reception Error";
                case ErrorCodes.CantDetach:
                    return "Connection Detachment Failure";
                case ErrorCodes.CantTerminate:
                    return "Connection Termination Failure";
                default:
                    return "Unknown error";
            }
        }

        protected virtual void OnConnectionClosed()
        {
            ConnectionClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
