/*
 * Runs the mode commands inside the session queue's locked action, and each command receives the
 * shared Sessions. Only entering single-user mode checks permission. That check runs before the
 * lock is taken, so a refused user does not reach the queue through this call.
 */
using System;
using Lorlemex.Kernel.SessionManager.Client.Exceptions;
using Lorlemex.Kernel.SessionManager.Client.Models;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Kernel.SessionManager.Client.Windows;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Services
{
    public class EnterNewModeService : IEnterNewModeService
    {
        private readonly ISessionConnection _sessionConnection;
        private readonly IEnterNewModeCommand _command;
        private readonly ISingleUserModePermissionChecker _singleUserModePermissionChecker;

        public EnterNewModeService(
            ISessionConnection sessionConnection,
            IEnterNewModeCommand command,
            ISingleUserModePermissionChecker singleUserModePermissionChecker)
        {
            _sessionConnection = sessionConnection;
            _command = command;
            _singleUserModePermissionChecker = singleUserModePermissionChecker;
        }

        public void EnterSingleUserMode()
        {
            if (!_singleUserModePermissionChecker.CurrentUserHasSingleUserModePermissions())
            {
                throw new UnauthorizedAccessException("Your file access permissions do not allow supervisor mode");
            }

            _sessionConnection.PerformSessionQueueLockedAction((sessions) =>
            {
                _command.EnterSingleUserMode(sessions);
            });
        }

        /// <summary>
        /// Multi-user mode and Abandon run without any permission check in this class.
        /// </summary>
        public void EnterMultiUserMode()
        {
            _sessionConnection.PerformSessionQueueLockedAction((sessions) =>
            {
                _command.EnterMultiUserMode(sessions);
            });
        }

        public void Abandon()
        {
            _sessionConnection.PerformSessionQueueLockedAction(sessions =>
            {
                _command.Abandon(sessions);
            });
        }
    }
}
