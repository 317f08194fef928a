using System;

namespace Lorlemex.Kernel.Communications.Transport
{
    /// <summary>
    /// The result of a connection transaction with the server.
    /// </summary>
    public enum ErrorCodes : ushort
    {
        /// <summary>
        /// Ok
        /// </summary>
        Ok = 0,
        /// <summary>
        /// Connection type unsupported
        /// </summary>
        Unsupported = 0xc08,
        /// <summary>
        /// Connection service not found
        /// </summary>
        NoService = 0xc09,
        /// <summary>
        /// Message size exceeds maximum supported
        /// </summary>
        TooBig = 0xc0a,
        /// <summary>
        /// Connection service unavailable
        /// </summary>
        CantConnect = 0xc0b,
        /// <summary>
        /// Can't write to connection service
        /// </summary>
        TxError = 0xc0c,
        /// <summary>
        /// Can't read from connection service
        /// </summary>
        RxError = 0xc0d,
        /// <summary>
        /// Couldn't disconnect from the service
        /// </summary>
        CantDetach = 0xc0f,
        /// <summary>
        /// Failed to send a termination message to the service.
        /// </summary>
        CantTerminate = 0xc10,
        /// <summary>
        /// A start point for customised error messages.
        /// </summary>
        Custom = 0xFA0
    }

    /// <summary>
    /// Each ushort result is an ErrorCodes value, where 0 means success.
    /// </summary>
    public interface IConnection : IDisposable
    {
        ushort Connect();
        bool IsConnected();
        ushort Disconnect();
        /// <summary>
        /// Implementations may be given the same span for input and output, so the request must be
        /// read before the reply is written.
        /// </summary>
        ushort Transaction(Span<byte> inMsg, Span<byte> outMsg);
        /// <summary>
        /// The caller supplies a buffer of the message length, and the reply fills it in place.
        /// </summary>
        ushort Receive(Span<byte> outMsg);
        event EventHandler ConnectionClosed;
    }
}
