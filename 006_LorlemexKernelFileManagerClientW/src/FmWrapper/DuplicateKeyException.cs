/*
 * Public exception type, visible outside the assembly unlike ConstraintException, with only the
 * three standard Exception constructors.
 */
using System;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    public class DuplicateKeyException : Exception
    {
        public DuplicateKeyException() { }
        public DuplicateKeyException(string message) : base(message) { }
        public DuplicateKeyException(string message, Exception inner) : base(message, inner) { }
    }
}
