/*
 * Makes IThread instances from either delegate kind, optionally with a stack size, and also
 * returns the current thread as an IThread.
 */
using System.Threading;

namespace System.Abstractions
{
    public interface IThreadFactory
    {
        IThread MakeThread(ParameterizedThreadStart parameterizedThreadStart);
        IThread MakeThread(ParameterizedThreadStart parameterizedThreadStart, int stackSize);
        IThread MakeThread(ThreadStart threadStart);
        IThread MakeThread(ThreadStart threadStart, int stackSize);

        IThread CurrentThread();
    }
}
