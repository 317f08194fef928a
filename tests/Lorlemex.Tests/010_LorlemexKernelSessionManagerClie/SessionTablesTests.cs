using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers;
using Lorlemex.Tests.StartupWindows;
using Xunit;

namespace Lorlemex.Tests.KernelSessionManagerClientWindows;

public class SessionTablesTests : IDisposable
{
    private readonly QueueManagerStandIn _standIn = new();
    private readonly SharedFiles _files = new();

    public void Dispose() => _standIn.Dispose();

    [Theory]
    [InlineData(120, 8)]
    [InlineData(40, 2)]
    public void A_program_configured_for_other_table_sizes_joins_the_tables_another_program_made(int sessions, int stations)
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files, sessions: (ushort)sessions, stations: (byte)stations);
        var firstUser = first.Establisher.EstablishSession("ABC");

        var secondUser = second.Establisher.EstablishSession("ABC");

        Assert.NotEqual(firstUser, secondUser);
        Assert.False(second.Establisher.IsFirstUserUp);
    }

    private sealed class QueueLosingItsFirstRead : IQueue
    {
        private int _reads;
        public ushort MessageLength => 24;
        public void Connect(out bool openedExisting) => openedExisting = true;
        public byte[] ReadMessage() => _reads++ == 0 ? throw new IOException("connection lost") : new byte[MessageLength];
        public void WriteMessage(byte[] buffer) { }
    }

    [Fact]
    public void A_failed_table_read_leaves_the_table_free_for_the_next_locked_call()
    {
        var queue = new UserQueue(new QueueLosingItsFirstRead(), 2, null);

        Assert.Throws<IOException>(() => queue.PerformQueueLockedAction(_ => { }));

        Assert.Equal(2, queue.PerformQueueLockedFunc(s => s.Count));
    }
}
