using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FmWrapper;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.SessionManager.Client.Exceptions;
using Lorlemex.Kernel.SessionManager.Client.Windows;
using Lorlemex.Kernel.SessionManager.Client.Windows.Services;
using Lorlemex.Tests.StartupWindows;
using Xunit;

namespace Lorlemex.Tests.KernelSessionManagerClientWindows;

public class EnterNewModeTests : IDisposable
{
    private readonly QueueManagerStandIn _standIn = new();
    private readonly SharedFiles _files = new();

    public void Dispose() => _standIn.Dispose();

    /// <summary>
    /// Always grants single-user permission, so only conflicts with other sessions can stop a
    /// request.
    /// </summary>
    private sealed class Permitted : ISingleUserModePermissionChecker
    {
        public bool CurrentUserHasSingleUserModePermissions() => true;
    }

    private EnterNewModeService MakeService(SessionClient client, ushort userNumber)
    {
        var context = new SessionContext(userNumber);
        var command = new EnterNewModeCommand(client.Connection, Inert<IFileManagerDll>.Make(), context,
            Inert<IDataProtectionContext>.Make(), Inert<IOpenFileManager>.Make(), Inert<IFairShare>.Make(),
            Inert<ISingleUserModeProvider>.Make(), new NewModeConflictCheckerFactory(context, QueueManagerStandIn.CompanyContext, _files));
        return new EnterNewModeService(client.Connection, command, new Permitted());
    }

    [Fact]
    public void A_single_user_request_with_another_session_alive_waits_and_then_blocks_the_other()
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files);
        var firstUser = first.Establisher.EstablishSession("ABC");
        var secondUser = second.Establisher.EstablishSession("ABC");

        // The second session asks first: it may wait, and the only conflicting session listed is
        // the first.
        var waiting = Assert.Throws<ConflictingSessionsException>(() => MakeService(second, secondUser).EnterSingleUserMode());
        // Once the second session is waiting, the first session's request is refused without a
        // wait, and the only conflicting session listed is the second.
        var blocked = Assert.Throws<ConflictingSessionsException>(() => MakeService(first, firstUser).EnterSingleUserMode());

        Assert.True(waiting.IsWaitable);
        Assert.Equal(firstUser, Assert.Single(waiting.ConflictingSessions).SessionNumber);
        Assert.False(blocked.IsWaitable);
        Assert.Equal(secondUser, Assert.Single(blocked.ConflictingSessions).SessionNumber);
    }

    [Fact]
    public void After_a_wait_ends_in_a_switch_a_later_refused_request_marks_the_session_waiting_again()
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files);
        var firstUser = first.Establisher.EstablishSession("ABC");
        var secondUser = second.Establisher.EstablishSession("ABC");
        var secondModes = MakeService(second, secondUser);
        // Sets the first session's security status, built from a single character, under the
        // session queue lock.
        void SetFirstStatus(char status) => first.Connection.PerformSessionQueueLockedAction(s => s.SetSecurity(firstUser, SecurityStatus.MakeFromChar(status)));

        Assert.Throws<ConflictingSessionsException>(() => secondModes.EnterSingleUserMode());
        // With the first session's status set to 'A', the second session's next request is
        // granted.
        SetFirstStatus('A');
        secondModes.EnterSingleUserMode();
        secondModes.EnterMultiUserMode();
        // Once the first session's status is set to 'R', the second session's next request is
        // refused again.
        SetFirstStatus('R');
        Assert.Throws<ConflictingSessionsException>(() => secondModes.EnterSingleUserMode());

        // After that refusal the second session is flagged as waiting for single-user mode once
        // more.
        Assert.True(second.Connection.PerformSessionQueueLockedFunc(s => s.GetSecurity(secondUser).IsWaitingForSingleUserMode()));
    }

    [Fact]
    public void A_single_user_session_returns_to_multi_user_mode_while_another_ordinary_session_is_alive()
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files);
        var firstUser = first.Establisher.EstablishSession("ABC");
        var secondUser = second.Establisher.EstablishSession("ABC");
        var secondModes = MakeService(second, secondUser);
        void SetFirstStatus(char status) => first.Connection.PerformSessionQueueLockedAction(s => s.SetSecurity(firstUser, SecurityStatus.MakeFromChar(status)));

        SetFirstStatus('A');
        secondModes.EnterSingleUserMode();
        SetFirstStatus('R');
        secondModes.EnterMultiUserMode();

        // The single-user flag for the second session is cleared even though the first session is
        // alive.
        Assert.False(second.Connection.PerformSessionQueueLockedFunc(s => s.GetSingleUserMode(secondUser)));
    }
}
