/*
 * Defines the 6-byte reply to a connect request, made of three 2-byte words: server type, a spare
 * word and client id. RegisterUser reads this reply from the start of the reply buffer and keeps
 * the server type and client id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.Communications.Transport
{
    /// <summary>
    /// Represents the layout of a ConnectResponse
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1, Size = 6)]
    internal unsafe struct ConnectResponse
    {
        [FieldOffset(0)] private ushort _svrtype;
        [FieldOffset(2)] private ushort _spare;
        [FieldOffset(4)] private ushort _clientid;

        public ushort ServerType { get { return _svrtype; } set { _svrtype = value; } }
        public ushort Spare { get { return _spare; } set { _spare = value; } }
        public ushort ClientId { get { return _clientid; } set { _clientid = value; } }

        public Span<byte> AsSpan { get { return new Span<byte>(Unsafe.AsPointer(ref this), Marshal.SizeOf<ConnectResponse>()); } }
    }
}
