/*
 * Declares a checker that says whether single-user or multi-user mode can be entered, lists the
 * conflicting sessions and reports IsWaitable, plus a factory that builds one per ISessions.
 */
using System.Collections.Generic;
using Lorlemex.Kernel.SessionManager.Client.Models;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    public interface INewModeConflictChecker
    {
        bool IsWaitable{get;}
        List<ConflictingSession> Conflicts { get; }

        bool CanEnterSingleUserMode();
        bool CanEnterMultiUserMode();
    }

    public interface INewModeConflictCheckerFactory
    {
        INewModeConflictChecker Make(ISessions sessions);
    }
}
