/*
 * Exception whose only content is the message text the thrower supplies.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Exceptions
{
    using System;

    public class ConflictingUsersException : Exception
    {
        public ConflictingUsersException(string msg)
            : base(msg)
        {
        }
    }
}
