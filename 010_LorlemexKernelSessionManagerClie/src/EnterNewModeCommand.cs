/*
 * Switches the current session between single-user and multi-user mode. A conflict checker built
 * for the given sessions decides first, and the command throws when it refuses. If that refusal is
 * waitable while entering single-user mode, the session's security status is saved and marked as
 * waiting before the throw. A later successful switch or Abandon restores the saved status and
 * forgets it. The switch records the mode in the session queue, detaches open files and closes
 * data protection, changes the file manager mode, then reattaches and reopens.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using Lorlemex.Kernel.FileManager.Client.DataProtection;
    using Lorlemex.Kernel.FileManager.Client.FmWrapper;
    using Lorlemex.Kernel.FileManager.Client.Interop;
    using Lorlemex.Kernel.Providers;
    using Lorlemex.Kernel.SessionManager.Client.Exceptions;
    using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;

    public class EnterNewModeCommand : IEnterNewModeCommand
    {
        private readonly ISessionConnection _sessionConnection;
        private readonly IFileManagerDll _fileManagerDll;
        private readonly SessionContext _sessionContext;
        private readonly IDataProtectionContext _dataProtectionContext;
        private readonly IOpenFileManager _openFileManager;
        private readonly IFairShare _fairShare;
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly INewModeConflictCheckerFactory _conflictCheckerFactory;

        /// <summary>
        /// Security status held while this session waits for single-user mode, or null when no wait
        /// is in progress. It lives across calls, so the same instance must see both the refused
        /// attempt and the later retry or Abandon.
        /// </summary>
        private SecurityStatus _savedStatus;

        public EnterNewModeCommand(
            ISessionConnection sessionConnection,
            IFileManagerDll fileManagerDll,
            SessionContext sessionContext,
            IDataProtectionContext dataProtectionContext,
            IOpenFileManager openFileManager,
            IFairShare fairShare,
            ISingleUserModeProvider singleUserModeProvider,
            INewModeConflictCheckerFactory conflictCheckerFactory)
        {
            _sessionConnection = sessionConnection;
            _fileManagerDll = fileManagerDll;
            _sessionContext = sessionContext;
            _dataProtectionContext = dataProtectionContext;
            _openFileManager = openFileManager;
            _fairShare = fairShare;
            _singleUserModeProvider = singleUserModeProvider;
            _conflictCheckerFactory = conflictCheckerFactory;
        }

        public void EnterSingleUserMode(Sessions sessions)
        {
            EnterNewMode(true, sessions);
        }

        public void EnterMultiUserMode(Sessions sessions)
        {
            EnterNewMode(false, sessions);
        }

        private void EnterNewMode(bool singleUser, Sessions sessions)
        {
            // Throws on conflict, so nothing below runs and the saved status stays in place for a
            // retry.
            ThrowIfWeCannotEnterNewMode(singleUser, sessions);
            RevertBackToSavedSecurityStatus(sessions);
            // Cleared after restoring, so a later wait saves the then-current status afresh.
            _savedStatus = null;
            EnterMode(singleUser, sessions);
        }

        private void ThrowIfWeCannotEnterNewMode(bool singleUser, Sessions sessions)
        {
            // A new checker is built for each attempt, so its conflict list and waitable flag
            // reflect only this check.
            var conflictChecker = _conflictCheckerFactory.Make(sessions);
            if (singleUser ? conflictChecker.CanEnterSingleUserMode() : conflictChecker.CanEnterMultiUserMode())
            {
                return;
            }

            // Only single-user refusals can wait; a refused multi-user switch throws without
            // touching the security status.
            if (conflictChecker.IsWaitable && singleUser)
            {
                SetSessionSecurityStatusToIndicateWeAreWaitingForSingleUserMode(sessions);
            }

            throw new ConflictingSessionsException(conflictChecker.Conflicts, conflictChecker.IsWaitable);
        }

        private void SetSessionSecurityStatusToIndicateWeAreWaitingForSingleUserMode(Sessions sessions)
        {
            // Saves only on the first refused attempt. Repeated waits keep the original status
            // instead of saving the waiting marker over it.
            if (_savedStatus == null)
            {
                _savedStatus = sessions.GetSecurity(_sessionContext.UserNumber);
                sessions.SetSecurity(_sessionContext.UserNumber, SecurityStatus.MakeWaitingForSingleUser());
            }
        }

        /// <summary>
        /// Restores the pre-wait status; once the wait is over (a switch or Abandon) the saved copy
        /// is forgotten, so a later wait saves afresh.
        /// </summary>
        private void RevertBackToSavedSecurityStatus(Sessions sessions)
        {
            if (_savedStatus == null)
            {
                return;
            }

            sessions.SetSecurity(_sessionContext.UserNumber, _savedStatus);
        }

        private void EnterMode(bool singleUser, Sessions sessions)
        {
            sessions.SetSingleUserMode(_sessionContext.UserNumber, singleUser);
            // Files are detached and data protection closed before the mode changes. They are
            // reattached and reopened only after the mode and the provider are updated, so they
            // reopen under the new mode.
            _openFileManager.DetachAll();
            _dataProtectionContext.Close();
            // Passes 1 for single-user and 0 for multi-user.
            _fileManagerDll.Sumode((ushort)(singleUser ? 1 : 0));
            _singleUserModeProvider.SingleUserMode = singleUser;
            _openFileManager.AttachAll();
            _dataProtectionContext.Open();
            // Fair sharing is off in single-user mode and back on in multi-user mode.
            if (singleUser)
            {
                _fairShare.Disable();
            }
            else
            {
                _fairShare.Enable();
            }
        }

        public void Abandon(Sessions sessions)
        {
            // Nothing to undo when no wait was recorded.
            if (_savedStatus == null)
            {
                return;
            }
            RevertBackToSavedSecurityStatus(sessions);
            _savedStatus = null;
        }
    }
}
