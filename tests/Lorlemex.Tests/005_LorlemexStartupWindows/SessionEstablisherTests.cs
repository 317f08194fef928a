using Lorlemex.Kernel.SessionManager.Client.Exceptions;
using Xunit;

namespace Lorlemex.Tests.StartupWindows;

public class SessionEstablisherTests : IDisposable
{
    private readonly QueueManagerStandIn _standIn = new();
    private readonly SharedFiles _files = new();

    public void Dispose() => _standIn.Dispose();

    [Fact]
    public void A_session_established_by_one_program_is_seen_by_the_next()
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files);

        var firstUser = first.Establisher.EstablishSession("ABC");
        var secondUser = second.Establisher.EstablishSession("ABC");
        // ListOtherAliveEntries leaves out the user passed in, so from the second program's view
        // only the first session is listed.
        var seenBySecond = second.Connection.PerformSessionQueueLockedFunc(
            sessions => sessions.ListOtherAliveEntries(secondUser, QueueManagerStandIn.Group).Select(p => p.Key).ToList());

        Assert.True(first.Establisher.IsFirstUserUp);
        Assert.False(second.Establisher.IsFirstUserUp);
        Assert.Equal(new[] { firstUser }, seenBySecond);
        // The file kept for the first session records the company id that was given to
        // EstablishSession.
        Assert.Equal("ABC", _files.Read(firstUser).Cid);
    }

    [Fact]
    public void The_user_limit_refuses_one_session_too_many_and_leaves_the_tables_unlocked()
    {
        using var first = new SessionClient(_standIn, _files, userLimit: 1);
        using var second = new SessionClient(_standIn, _files, userLimit: 1);
        var firstUser = first.Establisher.EstablishSession("ABC");

        Assert.Throws<UserLimitExceededException>(() => second.Establisher.EstablishSession("ABC"));

        var alive = first.Connection.PerformSessionQueueLockedFunc(
            sessions => sessions.ListOtherAliveEntries(ushort.MaxValue, QueueManagerStandIn.Group).Select(p => p.Key).ToList());
        Assert.Equal(new[] { firstUser }, alive);
    }

    [Fact]
    public void The_session_of_a_program_that_went_away_is_reclaimed_by_the_next()
    {
        ushort leftUser;
        using (var left = new SessionClient(_standIn, _files))
            leftUser = left.Establisher.EstablishSession("ABC");
        // Waits up to five seconds for the server to see the disposed client disconnect, so the
        // next program finds the slot no longer held.
        Assert.True(SpinWait.SpinUntil(() => _standIn.Server.ClientCount == 0, TimeSpan.FromSeconds(5)));

        using var next = new SessionClient(_standIn, _files);
        var nextUser = next.Establisher.EstablishSession("ABC");

        // The freed slot is handed out again, and with no other session alive the newcomer is
        // reported as the first user up.
        Assert.Equal(leftUser, nextUser);
        Assert.True(next.Establisher.IsFirstUserUp);
    }
}
