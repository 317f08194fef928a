/*
 * Defines the packed byte layout of the connect request. ServiceConnection fills one in
 * MakeConnectRequest and copies it to the front of a message buffer before the registration
 * transaction. Fixed offsets place a 2-byte command, three 2-byte header words, three fixed-width
 * text fields, the 38-byte function details and a 4-byte process id, so the fields end at byte
 * 124. The text properties read and write the byte fields through private spans over the fixed
 * buffers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.Communications.Transport
{
    /// <summary>
    /// Represents the layout of a ConnectRequest
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    internal unsafe struct ConnectRequest
    {
        [FieldOffset(0)]
        private Command _command;
        [FieldOffset(2)]
        private ushort _spare;
        [FieldOffset(4)]
        private ushort _legflg;
        [FieldOffset(6)]
        private ushort _legid;
        [FieldOffset(8)]
        private fixed byte _workstation[16];
        [FieldOffset(24)]
        private fixed byte _trmsvrc[49];
        /// <summary>
        /// Offsets follow on without gaps: 24 plus 49 gives 73, 73 plus 9 gives 82, and 82 plus the
        /// 38-byte details gives 120.
        /// </summary>
        [FieldOffset(73)]
        private fixed byte _userid[9];
        [FieldOffset(82)]
        private ClientLorlemexFunctionDetails _clientLorlemexFunctionDetails;
        [FieldOffset(120)]
        private uint _pid;

        private Span<byte> _workstationSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _workstation[0]), 16); } }
        private Span<byte> _terminalServiceServerSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _trmsvrc[0]), 49); } }
        private Span<byte> _userIdSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _userid[0]), 9); } }

        /// <summary>
        /// The span covers this instance's own storage. Bytes copied out of it show the current
        /// field values, and writes through it change those fields.
        /// </summary>
        public Span<byte> AsSpan { get { return new Span<byte>(Unsafe.AsPointer(ref this), Marshal.SizeOf<ConnectRequest>()); } }

        public ClientLorlemexFunctionDetails ClientLorlemexFunctionDetails { get { return _clientLorlemexFunctionDetails; } set { _clientLorlemexFunctionDetails = value; } }
        public Command Command { get { return _command; } set { _command = value; } }
        public ushort Spare { get { return _spare; } set { _spare = value; } }
        public ushort Legflg { get { return _legflg; } set { _legflg = value; } }
        public ushort Legid { get { return _legid; } set { _legid = value; } }
        public uint Pid { get { return _pid; } set { _pid = value; } }
        public string Workstation { get { return Text.ToStringUnpadded(_workstationSpan); } set { Text.ToNullTerminatedText(value, _workstationSpan); } }
        public string TerminalServer { get { return Text.ToStringUnpadded(_terminalServiceServerSpan); } set { Text.ToNullTerminatedText(value, _terminalServiceServerSpan); } }
        public string UserId { get { return Text.ToStringUnpadded(_userIdSpan); } set { Text.ToNullTerminatedText(value, _userIdSpan); } }
    }
}
