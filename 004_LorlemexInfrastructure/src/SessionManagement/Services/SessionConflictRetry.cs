using System;
using Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels;
using Lorlemex.Kernel.SessionManager.Client.Exceptions;

namespace Lorlemex.Infrastructure.SessionManagement.Services
{
    /// <summary>
    /// Runs a session-queue request, showing the conflicting sessions and trying again while the
    /// conflict is one that can be waited out and the user has not cancelled.
    /// </summary>
    internal static class SessionConflictRetry
    {
        /// <summary>
        /// Returns true once the request goes through, false when the user cancels the wait. A
        /// conflict that cannot be waited out is abandoned, then returns false or, with
        /// rethrowRefused, is rethrown so the caller can report it.
        /// </summary>
        internal static bool Run(Action request, ISessionConflictsViewModel sessionConflictsViewModel, Action abandon, bool rethrowRefused)
        {
            try
            {
                while (true)
                {
                    try
                    {
                        request();
                        return true;
                    }
                    catch (ConflictingSessionsException e)
                    {
                        if (e.IsWaitable
                            && sessionConflictsViewModel.UpdateConflictingSessions(e.ConflictingSessions)
                            && !sessionConflictsViewModel.IsCanceled)
                        {
                            continue;
                        }

                        abandon();
                        if (!e.IsWaitable && rethrowRefused)
                        {
                            throw;
                        }

                        return false;
                    }
                }
            }
            finally
            {
                sessionConflictsViewModel.Close();
            }
        }
    }
}
