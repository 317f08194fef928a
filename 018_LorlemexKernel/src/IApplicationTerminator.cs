/*
 * Lets callers end the application and later check whether that happened.
 */
namespace Lorlemex.Kernel
{
    public interface IApplicationTerminator
    {
        bool Terminated { get; }

        void TerminateApplication();
    }
}
