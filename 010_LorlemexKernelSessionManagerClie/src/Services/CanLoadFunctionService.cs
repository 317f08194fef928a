/*
 * Decides, under the session queue lock, whether loading a function must first switch to
 * single-user mode. The load is refused when Sessions.FindOtherSingleUser returns a session for
 * the current user number and loaded company group. The method returns false when the function is
 * not an update type or single-user mode is already on. Otherwise it requires the single-user
 * permission and then enters single-user mode through the command. Abandon hands the locked
 * Sessions to the command's Abandon.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Exceptions;
using Lorlemex.Kernel.SessionManager.Client.Models;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Services
{
    public class CanLoadFunctionService : ICanLoadFunctionService
    {
        private readonly ISessionConnection _sessionConnection;
        private readonly IServiceFactory _serviceFactory;
        private readonly CompanyContext _companyContext;
        private readonly SessionContext _sessionContext;
        private readonly ISingleUserModeProvider _singleUserModeProvider;
        private readonly ISingleUserModePermissionChecker _singleUserModePermissionChecker;
        private readonly IEnterNewModeCommand _enterNewModeCommand;

        public CanLoadFunctionService(
            ISessionConnection sessionConnection, 
            IServiceFactory serviceFactory, 
            CompanyContext companyContext, 
            SessionContext sessionContext, 
            ISingleUserModeProvider singleUserModeProvider, 
            ISingleUserModePermissionChecker singleUserModePermissionChecker, 
            IEnterNewModeCommand enterNewModeCommand)
        {
            _sessionConnection = sessionConnection;
            _serviceFactory = serviceFactory;
            _companyContext = companyContext;
            _sessionContext = sessionContext;
            _singleUserModeProvider = singleUserModeProvider;
            _singleUserModePermissionChecker = singleUserModePermissionChecker;
            _enterNewModeCommand = enterNewModeCommand;
        }

        public bool LoadFuncCheckAndEnterSingleUserIfRequired(char securityStatus)
        {
            return _sessionConnection.PerformSessionQueueLockedFunc((sessions) =>
            {
                using (var userService = _serviceFactory.MakeService<IUserService>())
                {
                    // A non-null result is used both as the session number reported and as the key
                    // passed to userService.Read.
                    var conflictingSession = sessions.FindOtherSingleUser(_sessionContext.UserNumber, _companyContext.LoadedCompanyGroup);
                    if (conflictingSession != null)
                    {
                        var conflictingUser = userService.Read((ushort)conflictingSession.Value);

                        // The exception carries one ConflictingSession filled from that user's
                        // record; the user service is disposed as the exception leaves the using
                        // block.
                        throw new ConflictingSessionsException(new List<ConflictingSession>
                        {
                            new ConflictingSession()
                            {
                                SessionNumber = (ushort)conflictingSession,
                                UserId = conflictingUser.Userid,
                                CompanyId = conflictingUser.Cid,
                                Machine = conflictingUser.Workstation,
                                SecurityStatus = (char)conflictingUser.Status,
                                Description = conflictingUser.Funcdesc
                            }
                        }, false);
                    }
                }

                // For example, status 'A' is not Z, Y, V or T, so the method returns false without
                // a permission check; status 'Z' with single-user mode already on also returns
                // false.
                if (!FunctionIsUpdateType(securityStatus) || _singleUserModeProvider.SingleUserMode)
                {
                    //check single user mode exit conditions
                    //conditions are: function is not an update OR single user mode is already on
                    return false;                   
                }

                // This check is reached only for an update-type status while single-user mode is
                // off. Without the permission, an UnauthorizedAccessException ends the func before
                // the mode changes.
                if (!_singleUserModePermissionChecker.CurrentUserHasSingleUserModePermissions())
                {
                    //check user has correct user/functions permissions
                    throw new UnauthorizedAccessException("Your file access permissions do not allow supervisor mode");
                }

                //then enter single user mode!!!
                _enterNewModeCommand.EnterSingleUserMode(sessions);
                // True means this call switched the mode, which sets it apart from the false
                // returned by the earlier exit.
                return true;
            });
        }

        public void Abandon()
        {
            _sessionConnection.PerformSessionQueueLockedAction(sessions =>
            {
                _enterNewModeCommand.Abandon(sessions);
            });
        }

        /// <summary>
        /// Exactly the four statuses Z, Y, V and T count as update type; the comparison is
        /// case-sensitive, so 'z' does not count.
        /// </summary>
        private bool FunctionIsUpdateType(char securityStatus)
        {
            return securityStatus == 'Z' ||
                securityStatus == 'Y' ||
                securityStatus == 'V' ||
                securityStatus == 'T';
        }
    }
}
