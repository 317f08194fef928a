/*
 * Runs the session manager's enter-mode request through SessionConflictRetry, which shows the
 * conflicting sessions and retries while the conflict can be waited out. Only when the request
 * goes through is the single-user flag in ISingleUserModeProvider updated, so the flag follows the
 * last mode actually entered.
 */
using System;
using Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Services;

namespace Lorlemex.Infrastructure.SessionManagement.Services
{
    /// <summary>
    /// Switches the session between single-user and multi-user mode, waiting out conflicting
    /// sessions while the user lets it; the provider follows only a switch that went through.
    /// </summary>
    public class ChangeModeService : IChangeModeService
    {
        private readonly IEnterNewModeService _enterNewModeService;
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly ISessionConflictsViewModel _sessionConflictsViewModel;

        public ChangeModeService(IEnterNewModeService enterNewModeService,
            ISingleUserModeProvider singleUserModeProvider,
            ISessionConflictsViewModel sessionConflictsViewModel)
        {
            _enterNewModeService = enterNewModeService;
            _singleUserModeProvider = singleUserModeProvider;
            _sessionConflictsViewModel = sessionConflictsViewModel;
        }

        public bool EnterSingleUserMode()
        {
            return ChangeMode(_enterNewModeService.EnterSingleUserMode, true);
        }

        public bool EnterMultiUserMode()
        {
            return ChangeMode(_enterNewModeService.EnterMultiUserMode, false);
        }

        public bool ToggleUserMode()
        {
            // The current flag picks the direction: in single-user mode this enters multi-user
            // mode, otherwise it enters single-user mode.
            return _singleUserModeProvider.SingleUserMode ? EnterMultiUserMode() : EnterSingleUserMode();
        }

        private bool ChangeMode(Action enterMode, bool singleUserMode)
        {
            try
            {
                // rethrowRefused is false here, so a conflict that cannot be waited out is
                // abandoned and reported as false instead of thrown.
                if (!SessionConflictRetry.Run(enterMode, _sessionConflictsViewModel, _enterNewModeService.Abandon, false))
                {
                    return false;
                }
            }
            catch (UnauthorizedAccessException)
            {
                // The user lacks the file permissions single-user mode needs.
                return false;
            }

            // Every failure path returns before this, leaving the flag unchanged.
            _singleUserModeProvider.SingleUserMode = singleUserMode;
            return true;
        }
    }
}
