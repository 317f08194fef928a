/*
 * Exposes a cancellation flag, an update that takes a list of ConflictingSession and returns a
 * bool, and Close.
 */
using Lorlemex.Kernel.SessionManager.Client.Models;
using System.Collections.Generic;

namespace Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels
{
    public interface ISessionConflictsViewModel
    {
        bool IsCanceled { get; }

        bool UpdateConflictingSessions(List<ConflictingSession> conflicts);

        void Close();
    }
}
