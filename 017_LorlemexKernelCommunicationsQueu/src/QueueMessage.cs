using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.Communications.QueueManager;

/// <summary>
/// Represents the fields and their offsets in the queue message structure.
/// 
/// 0  unsigned short command;
/// 2  char           queueName[9];
/// 11 unsigned short messageLength;
/// 13 unsigned short maximumMessages;
/// 15 unsigned short remote;
/// 17 unsigned short queueService;
/// 19 char           queueBlocks[16];
/// 35 char           data[499];
/// 
/// Total struct length: 534
/// </summary>
[StructLayout(LayoutKind.Explicit, Pack = 1, Size = 534)]
public unsafe struct QueueMessage
{
    [FieldOffset(0)]
    private ushort _command;
    [FieldOffset(2)]
    private fixed byte _name[9];
    //Location 11
    [FieldOffset(11)]
    private ushort _messageLength;
    [FieldOffset(13)]
    private ushort _maximumMessages;
    [FieldOffset(15)]
    private ushort _remote;//Unused
    [FieldOffset(17)]
    private ushort _queueService;

    [FieldOffset(19)]
    private fixed byte _queueBlocks[16];//Unused
    //Location 35
    [FieldOffset(35)]
    private fixed byte _data[499];

    public ushort Command { get => _command; set => _command = value; }
    public string Name => Text.ToString(NameSpan);
    public ushort MessageLength { get => _messageLength; set => _messageLength = value; }
    public ushort MaximumMessages { get => _maximumMessages; set => _maximumMessages = value; }
    /// <summary>
    /// The flag is 1 only after a successful Make or Open; any other value reads as false.
    /// </summary>
    public bool QueueService { get => _queueService is 1; set => _queueService = value is true ? (ushort)1 : (ushort)0; }
    [UnscopedRef] private Span<byte> QueueBlocks => MemoryMarshal.CreateSpan(ref _queueBlocks[0], 16);
    [UnscopedRef] private Span<byte> NameSpan => MemoryMarshal.CreateSpan(ref _name[0], 9);

    [UnscopedRef] public Span<byte> Data => MemoryMarshal.CreateSpan(ref _data[0], 499);
    /// <summary>
    /// The whole 534 byte struct is exposed in place, so sends and replies read and write this
    /// instance directly. The spans are managed references, so they stay valid when the garbage
    /// collector moves the object that holds this struct.
    /// </summary>
    [UnscopedRef] public Span<byte> AsSpan => MemoryMarshal.CreateSpan(ref Unsafe.As<QueueMessage, byte>(ref this), Marshal.SizeOf<QueueMessage>());

    public QueueMessage(
        ushort command,
        string name,
        ushort messageLength,
        ushort maximumMessages,
        ushort remote,
        ushort queueService,
        Span<byte> queueBlocks,
        Span<byte> data)
    {
        _command = command;

        // The name is written null-terminated into 9 bytes.
        Text.ToNullTerminatedText(name, NameSpan);

        _messageLength = messageLength;
        _maximumMessages = maximumMessages;

        _remote = remote;
        _queueService = queueService;

        // CopyTo throws if queueBlocks exceeds 16 bytes or data exceeds 499 bytes; shorter spans
        // leave the remaining bytes as they were.
        queueBlocks.CopyTo(QueueBlocks);
        data.CopyTo(Data);
    }
}
