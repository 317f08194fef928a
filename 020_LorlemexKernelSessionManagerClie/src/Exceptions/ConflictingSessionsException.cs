/*
 * Exception holding the list of conflicting sessions and the IsWaitable flag, both set by the
 * thrower. The message text stays fixed whatever the list holds.
 */
using Lorlemex.Kernel.SessionManager.Client.Models;
using System.Collections.Generic;

namespace Lorlemex.Kernel.SessionManager.Client.Exceptions
{
    public class ConflictingSessionsException : System.Exception
    {
        public List<ConflictingSession> ConflictingSessions { get; }
        public bool IsWaitable { get; }

        public ConflictingSessionsException(List<ConflictingSession> conflicts, bool isWaitable) : base("Conflicting sessions detected")
        {
            ConflictingSessions = conflicts;
            IsWaitable = isWaitable;
        }
    }
}
