/*
 * Checks the shared session tables. A program configured with other session and station counts can
 * still join tables another program made. A failed queue read must not keep the table locked. A
 * function that clashes with a session in a lower slot must be refused.
 */
using ElsaTix.PInvoke.Windows.Abstractions;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers;
using Lorlemex.Kernel.SessionManager.Client.Windows.Services;
using Lorlemex.Kernel.Windows;
using Lorlemex.Parameters;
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
        // Only the second program is configured with non-default table sizes, and it joins tables
        // the first one has already made.
        using var second = new SessionClient(_standIn, _files, sessions: (ushort)sessions, stations: (byte)stations);
        var firstUser = first.Establisher.EstablishSession("ABC");

        var secondUser = second.Establisher.EstablishSession("ABC");

        Assert.NotEqual(firstUser, secondUser);
        // Joining existing tables means the second program is not the first user up.
        Assert.False(second.Establisher.IsFirstUserUp);
    }

    /// <summary>
    /// Reports an existing queue on connect, throws on the first read, and after that returns
    /// zero-filled 24-byte messages; writes are ignored.
    /// </summary>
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
        // A user queue over this fake queue, with 2 as its second argument.
        var queue = new UserQueue(new QueueLosingItsFirstRead(), 2, null);

        // The first locked call fails while reading the table.
        Assert.Throws<IOException>(() => queue.PerformQueueLockedAction(_ => { }));

        // The next locked call still gets the lock, and it reads a table of 2 entries.
        Assert.Equal(2, queue.PerformQueueLockedFunc(s => s.Count));
    }

    [Fact]
    public void A_function_that_clashes_with_a_session_in_a_lower_slot_is_refused()
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files);
        var firstUser = first.Establisher.EstablishSession("ABC");
        var secondUser = second.Establisher.EstablishSession("ABC");
        // Only the queue connection, shared files, company context, function details and session
        // context are real here; everything else is inert.
        var secondAttaching = new AttachingDetachingService(second.Connection, Inert<IDataProtectionService>.Make(),
            Inert<IDataProtectionContext>.Make(), Inert<IOpenFileManager>.Make(), _files, Inert<ICompanyParametersProvider>.Make(),
            QueueManagerStandIn.CompanyContext, new FunctionDetails("Tests", "", 0, 'R', "ABC", 0, "", 0, ""),
            new SessionContext(secondUser), Inert<IRemoteDesktopServices>.Make(), Inert<ISystemUserLimitProvider>.Make());

        // The first session runs a report ('R'), which a data recovery ('Z') may not run beside.
        var refused = Assert.Throws<Exception>(() => secondAttaching.ReAttach('Z'));

        // The refusal happens with the conflicting session in the lower slot.
        Assert.True(firstUser < secondUser);
        Assert.Equal("Conflicting functions running cannot launch new function", refused.Message);
    }
}
