/*
 * Allocates licence and session entries in the shared queues and keeps the matching user records
 * in step. NewLicence runs under the licence queue lock: it clears licence entries without live
 * sessions, finds or allocates an entry for the machine and terminal services id, and enforces the
 * package user limit. NewSession either takes over a session left by a critical failure, flagging
 * its company as bad, or takes the first vacant entry after clearing dead ones. It then
 * initialises the queue entry and writes the user record. NewCompany and NewFunc check for
 * conflicting sessions before attaching a company or a function.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using System;
    using System.Linq;
    using Lorlemex.Kernel.SessionManager.Client.Exceptions;
    using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
    using Lorlemex.Parameters;
    using Lorlemex.ServiceLayer;
    using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
    using ElsaTix.PInvoke.Windows.Abstractions;

    public class SessionService : ISessionService
    {
        private readonly ISessionConnection _sessionConnection;
        private readonly ISessions _sessions;
        private readonly Lorlemex.ServiceLayer.Services.Interfaces.Kernel.IUserService _userService;
        private readonly Lorlemex.ServiceLayer.Services.Interfaces.Kernel.IDlfService _dlfService;
        private readonly IRemoteDesktopServices _remoteDesktopServices;
        private readonly Lorlemex.Kernel.Providers.ICompanyParametersProvider _companyParametersProvider;
        private readonly ISystemUserLimitProvider _systemUserLimitProvider;

        public SessionService(ISessionConnection sessionConnection,
            ISessions sessions,
            IUserService userService,
            IDlfService dlfService,
            IRemoteDesktopServices remoteDesktopServices,
            Lorlemex.Kernel.Providers.ICompanyParametersProvider companyParametersProvider,
            ISystemUserLimitProvider systemUserLimitProvider)
        {
            _sessionConnection = sessionConnection;
            _sessions = sessions;
            _userService = userService;
            _dlfService = dlfService;
            _remoteDesktopServices = remoteDesktopServices;
            _companyParametersProvider = companyParametersProvider;
            _systemUserLimitProvider = systemUserLimitProvider;
        }

        public byte NewLicence(string machineName, ushort terminalServicesId)
        {
            return CreateOrUpdateLicenceEntry(machineName, terminalServicesId);
        }

        private byte CreateOrUpdateLicenceEntry(string machineName, ushort terminalServicesId)
        {
            return _sessionConnection.PerformLicenceQueueLockedFunc(
                licences =>
                {
                    ClearLicenceEntriesWithNoActiveSessions(licences);

                    // The entry is found or allocated before the limit check. When the check
                    // throws, UpdateEntry is skipped and no subscript is returned.
                    var licenceEntry = licences.FindOrAllocateEntry(new Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences.LicenceKey(machineName, terminalServicesId));
                    // The package id of the loaded company parameters selects which user limit
                    // applies.
                    EnsureSessionLimitWillNotBeExceeded(_companyParametersProvider.LoadedParameters.Package.ToString());
                    licences.UpdateEntry(licenceEntry, machineName, terminalServicesId);
                    return licenceEntry;
                });
        }

        void ClearLicenceEntriesWithNoActiveSessions(Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences.Licences licences)
        {
            licences.ClearDeadEntries(_sessions);
        }

        void EnsureSessionLimitWillNotBeExceeded(string packageId)
        {
            // Counts active users for the package using the company parameter dictionary; the
            // count is narrowed to a byte.
            var activeUsers = (byte)_sessions.CountActiveUsers(packageId, _companyParametersProvider.GetDictionary());
            if (WillExceedUserLimit(activeUsers, packageId))
            {
                throw new UserLimitExceededException(_companyParametersProvider.LoadedParameters.CompanyId, packageId,
                    GetUserLimit(packageId));
            }
        }

        private uint GetUserLimit(string packageId)
        {
            return _systemUserLimitProvider.GetPackageUserLimit(new Package(packageId));
        }

        bool WillExceedUserLimit(byte activeUsers, string packageId)
        {
            var userLimit = GetUserLimit(packageId);
            // The new user is counted too: with a limit of 5, four active users give 5 and pass,
            // while five give 6 and throw. A limit of 0 refuses every licence.
            return (activeUsers + 1) > userLimit;
        }

        public ushort NewSession(byte licenceSubscript, ref bool singleUser)
        {
            // The first session flagged by a critical failure, or null when there is none.
            var firstCriticalFailure = CheckForCriticalFailure();
            ushort userNumber;
            var recoveredFromBadSession = false;

            if (firstCriticalFailure != null)
            {
                // Recovery reuses the failed session's number instead of a vacant one. Its
                // single-user mode replaces the caller's request through the ref parameter.
                userNumber = firstCriticalFailure.Value;
                recoveredFromBadSession = true;
                singleUser = _sessions.GetSingleUserMode(userNumber);

                // Flag company as bad before DISCONNECT to ensure key is still valid to protect DLF0 record
                FlagCompanyAsCorrupt(firstCriticalFailure.Value);
                // Passing the failed session keeps its entry and record from being cleared, since
                // this session now takes them over.
                ClearDeadSessions(userNumber);
            }
            else
            {
                // Dead entries are cleared first so their slots can be found vacant below.
                ClearDeadSessions();
                userNumber = AcquireSessionSubscript();
            }

            // The client id is split into bytes: a client id of 773 gives 5 (low byte) and 3
            // (773/256).
            _sessions.InitialiseNewEntry(userNumber, licenceSubscript, (byte)_sessionConnection.ClientId,
                (byte)(_sessionConnection.ClientId/256));

            // Only a true flag is written here; otherwise the mode stays as InitialiseNewEntry
            // left it.
            if (singleUser)
            {
                _sessions.SetSingleUserMode(userNumber, true);
            }
            // The licence subscript is stored as the node and the low byte of the client id as the
            // virtual console.
            WriteSessionRecord(userNumber, licenceSubscript, (byte)_sessionConnection.ClientId, recoveredFromBadSession);
            return userNumber;
        }

        private void FlagCompanyAsCorrupt(ushort guiltySession)
        {
            // The failed session's record supplies the company, node, console, user, function and
            // status passed to the data label service.
            var guiltySessionRecord = _userService.Read(guiltySession);

            // Without the record the company cannot be flagged, so session creation stops here.
            if (guiltySessionRecord == null) throw new Exception(string.Format("Failed to read session record for session {0}", guiltySession));

            const byte DXK_ENDCAUSE_BADSESSION = 153;
            const byte DXK_CURLLVL_GROUP = 0;
            _dlfService.SetBad(new Company(guiltySessionRecord.Cid), guiltySessionRecord.Node, guiltySessionRecord.Vc, guiltySessionRecord.Userid, guiltySessionRecord.Funcdesc, (char)guiltySessionRecord.Status, DXK_ENDCAUSE_BADSESSION, DXK_CURLLVL_GROUP, guiltySessionRecord.Funcdesc);
        }

        private ushort? CheckForCriticalFailure()
        {
            return _sessions.FindFirstCriticalFailure();
        }

        private void ClearDeadSessions(ushort? corruptSession = null)
        {
            var deadSessions = _sessions.ListDeadSessions();
            foreach (var deadSession in deadSessions)
            {
                // With no session to spare, every dead session is cleared; otherwise all but that
                // one are.
                if (corruptSession == null || deadSession != corruptSession.Value)
                {
                    _sessions.ClearEntry(deadSession);
                    // Both the queue entry and the user record are reset for each cleared session.
                    _userService.Zero(deadSession);
                }
            }
        }

        private ushort AcquireSessionSubscript()
        {
            var freeSessionId = _sessions.FindFirstVacantEntry();
            if (freeSessionId == null)
            {
                // No vacant entry means every slot is taken.
                throw new Exception("User queue full cannot connect.");
            }

            return freeSessionId.Value;
        }

        private void WriteSessionRecord(ushort freeSessionId, byte node, byte virtualConsole, bool recoveredFromBadSession)
        {
            var userRecord = _userService.Read(freeSessionId);
            if (userRecord == null)
            {
                throw new Exception(string.Format("Could not read session record {0}", freeSessionId));
            }
            userRecord.Node = node;
            userRecord.Vc = virtualConsole;
            userRecord.Workstation = System.Environment.MachineName;
            userRecord.Tsclient = _remoteDesktopServices.ClientName;
            userRecord.Client = 3;
            // A recovered session keeps the user id and company id already in its record.
            if (!recoveredFromBadSession)
            {
                // User ids longer than 8 characters are cut to their first 8; shorter ones are
                // kept whole.
                userRecord.Userid = System.Environment.UserName.Length <= 8
                    ? System.Environment.UserName
                    : System.Environment.UserName.Substring(0, 8);
                userRecord.Cid = "";
            }
            _userService.Write(freeSessionId, userRecord);
        }

        public IsFirstUser NewCompany(ushort userNumber, string companyId, CompanyGroup group)
        {
            if ((_sessions.ListConflictingEntriesForCompanyGroup(userNumber, group)).Any())
            {
                throw new ConflictingUsersException("Conflicting sessions");
            }

            // First-user status is read before this session is given the company.
            var isFirstUser = new IsFirstUser(_sessions.IsFirstUser(userNumber, group));
            _sessions.SetCompany(userNumber, companyId);
            return isFirstUser;
        }

        public void NewFunc(ushort userNumber, Company company, CompanyGroup group, string functionDescription, char securityStatus)
        {
            var sessionRecord = _userService.Read(userNumber);
            if (sessionRecord == null)
            {
                throw new Exception(string.Format("Failed to read session record {0}", userNumber));
            }


            var securityStatusModel = SecurityStatus.MakeFromChar(securityStatus);
            // Any other session in the group whose status cannot run alongside the requested one
            // blocks the launch; a null result counts as none.
            var incompatibleWithEachOther = _sessions.ListIncompatibleEntriesForCompanyGroup(userNumber, securityStatusModel, group);
            if (incompatibleWithEachOther != null && incompatibleWithEachOther.Any())
            {
                throw new Exception("Conflicting functions running cannot launch new function");
            }

            // Statuses that may run on a corrupt company skip the data label check.
            if (!securityStatusModel.IsCompatibleWithCorruptSystems())
            {
                var dlfRecord = _dlfService.ReadDlf0(company);
                if (dlfRecord == null)
                {
                    throw new Exception("Failed to read datalabel record 0");
                }

                const byte DLF_CORRUPT_EVENT_INTERUPT = 255;
                const byte TXK_STATUS_SINGLE_USER_WAITED_UPON_NOW_RUNNING = 89;
                // When record 0 carries DLF_CORRUPT_EVENT_INTERUPT, only a repeatable single-user
                // update may start. Its failure status must also be
                // TXK_STATUS_SINGLE_USER_WAITED_UPON_NOW_RUNNING, and the failed function must
                // match this one, ignoring case.
                if (dlfRecord.Failure_corrupt == DLF_CORRUPT_EVENT_INTERUPT)
                {
                    if (!securityStatusModel.IsRepeatableSingleUserUpdate() ||
                        dlfRecord.Failure_status != TXK_STATUS_SINGLE_USER_WAITED_UPON_NOW_RUNNING ||
                        !string.Equals(dlfRecord.Failure_function, functionDescription, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new Exception("Cannot launch new function, company is corrupt!");
                    }
                }
            }

            // The record is written before the queue status is set, so a failed write leaves the
            // queue status unchanged.
            sessionRecord.Funcdesc = functionDescription;
            sessionRecord.Status = (byte)'R';
            _userService.Write(userNumber, sessionRecord);

            _sessions.SetSecurity(userNumber, securityStatusModel);
        }
    }
}
