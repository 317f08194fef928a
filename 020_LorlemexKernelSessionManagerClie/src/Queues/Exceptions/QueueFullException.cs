/*
 * Exception raised when no free slot remains, as Licences does for a full table.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Queues.Exceptions
{
    using System;

    public class QueueFullException : Exception
    {
        public QueueFullException(string message)
            : base(message)
        {
        }
    }
}
