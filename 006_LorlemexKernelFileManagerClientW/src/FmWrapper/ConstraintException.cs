/*
 * Internal exception type with the three standard Exception constructors and no behavior of its
 * own.
 */
using System;

namespace Lorlemex.Kernel.FileManager.Client.Windows.FmWrapper
{
    class ConstraintException : Exception
    {
        public ConstraintException() { }
        public ConstraintException(string message) : base(message) { }
        public ConstraintException(string message, Exception inner) : base(message, inner) { }
    }
}
