/*
 * Drives ChangeModeService.EnterSingleUserMode with fakes that count calls. The fake mode service
 * throws its queued exceptions one per call and succeeds once the queue is empty. The fake
 * conflicts view model counts updates, can report a cancel and records Close. A waitable conflict
 * is shown once and retried to success, while a refused or cancelled wait ends in one Abandon, and
 * the view is closed on both paths.
 */
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Kernel.SessionManager.Client.Exceptions;
using Lorlemex.Kernel.SessionManager.Client.Models;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Xunit;

namespace Lorlemex.Tests.Infrastructure
{
    public class ChangeModeServiceTests
    {
        private static List<ConflictingSession> Conflicts() =>
            new List<ConflictingSession> { new ConflictingSession { SessionNumber = 3, UserId = "JSMITH", Description = "Sales ledger" } };

        [Fact]
        public void EnterSingleUserMode_WaitsOutAWaitableConflictAndThenSwitches()
        {
            var enter = new FakeEnterNewModeService(new ConflictingSessionsException(Conflicts(), true));
            var provider = new FakeSingleUserModeProvider();
            var conflicts = new FakeSessionConflictsViewModel();

            // With one waitable conflict queued, the first call throws, the view is updated once
            // without a cancel and the retry succeeds. That gives two calls, the mode switched and
            // no abandon.
            var result = new ChangeModeService(enter, provider, conflicts).EnterSingleUserMode();

            Assert.True(result);
            Assert.Equal(2, enter.SingleUserCalls);
            Assert.Equal(1, conflicts.Updates);
            Assert.Equal(0, enter.AbandonCalls);
            Assert.True(provider.SingleUserMode);
            Assert.True(conflicts.Closed);
        }

        [Theory]
        [InlineData(false, false)] // the kernel refuses: the conflict cannot be waited out
        [InlineData(true, true)]   // the user cancels the wait
        public void EnterSingleUserMode_AbandonsAConflictThatIsNotWaitedOut(bool isWaitable, bool userCancels)
        {
            // Both cases stop after the first call, with one Abandon, the mode unchanged and the
            // view closed.
            var enter = new FakeEnterNewModeService(new ConflictingSessionsException(Conflicts(), isWaitable));
            var provider = new FakeSingleUserModeProvider();
            var conflicts = new FakeSessionConflictsViewModel { CancelOnUpdate = userCancels };

            var result = new ChangeModeService(enter, provider, conflicts).EnterSingleUserMode();

            Assert.False(result);
            Assert.Equal(1, enter.SingleUserCalls);
            Assert.Equal(1, enter.AbandonCalls);
            Assert.False(provider.SingleUserMode);
            Assert.True(conflicts.Closed);
        }

        private sealed class FakeEnterNewModeService : IEnterNewModeService
        {
            private readonly Queue<Exception> _failures;

            public FakeEnterNewModeService(params Exception[] failures)
            {
                // Each call to EnterSingleUserMode takes the next queued exception, and once none
                // is left the call succeeds.
                _failures = new Queue<Exception>(failures);
            }

            public int SingleUserCalls { get; private set; }

            public int AbandonCalls { get; private set; }

            public void EnterSingleUserMode()
            {
                SingleUserCalls++;
                if (_failures.Count > 0) throw _failures.Dequeue();
            }

            public void EnterMultiUserMode() => throw new NotSupportedException();

            public void Abandon() => AbandonCalls++;
        }

        private sealed class FakeSingleUserModeProvider : ISingleUserModeProvider
        {
            public bool SingleUserMode { get; set; }

            public event EventHandler<SingleUserModeChangedEventArgs> SingleUserModeChanged;
        }

        private sealed class FakeSessionConflictsViewModel : ISessionConflictsViewModel
        {
            public bool CancelOnUpdate { get; set; }

            public int Updates { get; private set; }

            public bool Closed { get; private set; }

            public bool IsCanceled { get; private set; }

            /// <summary>
            /// IsCanceled is set from CancelOnUpdate on every update, and the method returns true
            /// while any conflicts are listed.
            /// </summary>
            public bool UpdateConflictingSessions(List<ConflictingSession> conflicts)
            {
                Updates++;
                IsCanceled = CancelOnUpdate;
                return conflicts.Count > 0;
            }

            public void Close() => Closed = true;
        }
    }
}
