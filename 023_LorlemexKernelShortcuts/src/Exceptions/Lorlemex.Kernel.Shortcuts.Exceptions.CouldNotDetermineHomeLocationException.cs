using System;

namespace Lorlemex.Kernel.Shortcuts.Exceptions
{
    /// <summary>
    /// Exception thrown when a home location cannot be determined
    /// </summary>
    /// <seealso cref="Exception" />
    public class CouldNotDetermineHomeLocationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CouldNotDetermineHomeLocationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public CouldNotDetermineHomeLocationException(string message) : base (message)
        {
        }
    }
}
