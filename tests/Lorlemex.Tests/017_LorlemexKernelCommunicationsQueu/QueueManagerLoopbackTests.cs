/*
 * Runs the queue client against QueueManagerStandIn, an in-process server that each test connects
 * to one or more times. The tests cover three cases: a large message read by a client that opened
 * the queue with a different length, a read that holds the message back from other readers until
 * it is written back, and ConnectionClosed firing when the server goes away.
 */
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Tests.StartupWindows;
using Xunit;

namespace Lorlemex.Tests.KernelCommunicationsQueueManager;

public class QueueManagerLoopbackTests : IDisposable
{
    private readonly QueueManagerStandIn _standIn = new();

    public void Dispose() => _standIn.Dispose();

    /// <summary>
    /// Only the queue name and message length vary. Every other header field is fixed.
    /// </summary>
    private static QueueMessage Header(string name, ushort length) => new QueueMessage(0, name, length, 1, 0, 0, null, null);

    [Fact]
    public void A_message_spanning_several_frames_reaches_a_client_that_opens_the_queue_with_another_length()
    {
        using var maker = _standIn.Connect();
        using var opener = _standIn.Connect();
        // The bytes are i * 7 cut to a byte, so the content is not uniform and a misordered or
        // dropped part would change it.
        var written = Enumerable.Range(0, 1200).Select(i => (byte)(i * 7)).ToArray();

        var made = new Queue(maker, Header("AXISuser", 1200));
        made.Connect(out var makerOpenedExisting);
        made.WriteMessage(written);
        // The opener asks for length 16, but after connecting the queue reports 1200, the length
        // the maker created it with.
        var opened = new Queue(opener, Header("AXISuser", 16));
        opened.Connect(out var openerOpenedExisting);

        // The first Connect creates the queue; the second finds it already there.
        Assert.False(makerOpenedExisting);
        Assert.True(openerOpenedExisting);
        Assert.Equal(1200, opened.MessageLength);
        Assert.Equal(written, opened.ReadMessage());
    }

    [Fact]
    public void A_read_takes_the_message_out_until_the_reader_writes_it_back()
    {
        using var holder = _standIn.Connect();
        using var other = _standIn.Connect();
        var held = new Queue(holder, Header("AXISlicn", 40));
        held.Connect();
        held.WriteMessage(new byte[40]);
        var message = Header("AXISlicn", 40);
        // The second client joins the existing queue through the raw connection API, which returns
        // 0 here.
        Assert.Equal(0, other.ConnectQueue(ref message, out _));
        var buffer = new byte[40];

        // The holder's read takes the message out. A conditional read by the other client then
        // gets 3060 instead of 0, until the holder writes the message back.
        held.ReadMessage();
        var whileHeld = other.ReadQueue(ref message, ref buffer, conditional: true);
        held.WriteMessage(Enumerable.Repeat((byte)9, 40).ToArray());
        var afterWriteBack = other.ReadQueue(ref message, ref buffer, conditional: true);

        Assert.Equal(3060, whileHeld);
        Assert.Equal(0, afterWriteBack);
        // After the write-back, the other client's read returns the written contents, all bytes 9.
        Assert.All(buffer, b => Assert.Equal(9, b));
    }

    [Fact]
    public void A_dropped_service_raises_ConnectionClosed()
    {
        using var connection = _standIn.Connect();
        using var closed = new ManualResetEventSlim();
        connection.ConnectionClosed += (_, _) => closed.Set();

        // Disposing the server must raise ConnectionClosed on the open client; the wait gives up
        // after five seconds.
        _standIn.Server.Dispose();

        Assert.True(closed.Wait(TimeSpan.FromSeconds(5)));
    }
}
