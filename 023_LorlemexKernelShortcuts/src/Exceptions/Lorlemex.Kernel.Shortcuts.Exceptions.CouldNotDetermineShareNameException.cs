using System;

namespace Lorlemex.Kernel.Shortcuts.Exceptions
{
    /// <summary>
    /// Exception thrown when a share name cannot be determined
    /// </summary>
    /// <seealso cref="Exception" />
    public class CouldNotDetermineShareNameException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CouldNotDetermineShareNameException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public CouldNotDetermineShareNameException(string message) : base (message)
        {
        }
    }
}
