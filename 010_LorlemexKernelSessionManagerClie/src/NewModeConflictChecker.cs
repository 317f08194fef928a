/*
 * Decides whether the current session may enter single-user or multi-user mode and reports which
 * sessions block it. It looks only at the other live sessions in the loaded company group. A
 * session already in single-user mode blocks both switches, and one waiting for single-user mode
 * also blocks a single-user switch; such a conflict is reported alone and is not waitable.
 * Entering single-user mode while other live sessions exist, none of them blocking, is refused as
 * waitable and lists every one of them. Details come from each session's user record, with
 * placeholders when a record cannot be read.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lorlemex.Kernel.SessionManager.Client.Models;
    using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
    using Lorlemex.Parameters;
    using Lorlemex.ServiceLayer;
    using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

    class NewModeConflictChecker : INewModeConflictChecker
    {
        private enum UserMode
        {
            Single,
            Multi
        }

        private readonly ISessions _sessions;
        private readonly IServiceFactory _serviceFactory;
        private readonly CompanyGroup _loadedCompanyGroup;
        private ushort _userNumber;

        public bool IsWaitable { get; private set; }
        /// <summary>
        /// Starts empty. The blocking branch appends to it while the waitable branch replaces it,
        /// so a checker reused for several checks can keep entries from earlier ones.
        /// </summary>
        public List<ConflictingSession> Conflicts { get; private set; } = new List<ConflictingSession>();

        public NewModeConflictChecker(ISessions sessions, SessionContext sessionContext, Lorlemex.Kernel.CompanyContext companyContext, IServiceFactory serviceFactory)
        {
            _sessions = sessions;
            _serviceFactory = serviceFactory;
            _userNumber = sessionContext.UserNumber;
            _loadedCompanyGroup = companyContext.LoadedCompanyGroup;
        }

        public bool CanEnterSingleUserMode()
        {
            return CanEnterMode(UserMode.Single);
        }

        public bool CanEnterMultiUserMode()
        {
            return CanEnterMode(UserMode.Multi);
        }

        private bool CanEnterMode(UserMode userMode)
        {
            // Materialised once because the list is searched for a conflict, then tested for
            // emptiness and projected.
            var otherEntries = _sessions.ListOtherAliveEntries(_userNumber, _loadedCompanyGroup).ToList();

            // Only the first matching session is reported, in the order the queue lists them.
            var conflict = otherEntries.FirstOrDefault(p =>
            {
                switch (userMode)
                {
                    case UserMode.Single:
                        return (p.Value.IsSingleUser() || p.Value.IsWaitingForSingleUser());
                    case UserMode.Multi:
                        return p.Value.IsSingleUser();
                    default:
                        return false;
                }
            });

            // FirstOrDefault over key-value pairs yields a default pair with a null Value when
            // nothing matches, and this test relies on that.
            if (conflict.Value != null)
            {
                using (var userService = _serviceFactory.MakeService<IUserService>())
                {
                    var conflictingUserRecord = userService.Read(conflict.Key);

                    IsWaitable = false;
                    Conflicts.Add(new ConflictingSession
                    {
                        SessionNumber = conflict.Key,
                        CompanyId = conflictingUserRecord?.Cid ?? "?",
                        UserId = conflictingUserRecord?.Userid ?? "?",
                        Description = conflictingUserRecord?.Funcdesc ?? "?",
                        SecurityStatus = (char)(conflictingUserRecord?.Status ?? Convert.ToInt32('?')),
                        Machine = conflictingUserRecord?.Workstation ?? "?"
                    });

                    return false;
                }
            }

            // With no other live sessions, or when entering multi-user mode, the switch may go ahead at once.
            if (userMode == UserMode.Multi || !otherEntries.Any())
            {
                return true;
            }

            // Example: entering single-user mode with sessions 5 and 7 alive, both plain
            // multi-user, finds no conflict and the list is not empty. The method returns false
            // with IsWaitable true and two entries, for sessions 5 and 7.
            IsWaitable = true;
            using (var userService = _serviceFactory.MakeService<IUserService>())
            {
                // Unlike the blocking case, missing text fields become empty strings here, though
                // the status still falls back to '?'.
                Conflicts = otherEntries.Select(p => new { sessionNum = p.Key, sessionRec = userService.Read(p.Key) })
                    .Select(s => new ConflictingSession()
                    {
                        SessionNumber = s.sessionNum,
                        UserId = s.sessionRec?.Userid ?? "",
                        CompanyId = s.sessionRec?.Cid ?? "",
                        Description = s.sessionRec?.Funcdesc ?? "",
                        SecurityStatus = (char)(s.sessionRec?.Status ?? Convert.ToInt32('?')),
                        Machine = s.sessionRec?.Workstation ?? ""
                    }).ToList();
            }

            return false;
        }
    }
}
