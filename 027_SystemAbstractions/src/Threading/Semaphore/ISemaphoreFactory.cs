/*
 * Makes semaphores, optionally named, or opens existing ones. One Make overload and
 * TryOpenExisting also hand back a value through an out parameter.
 */
namespace System.Abstractions.Threading.Semaphore
{
    public interface ISemaphoreFactory
    {
        ISemaphore Make(int initialCount, int maximumCount);
        ISemaphore Make(int initialCount, int maximumCount, string name);
        ISemaphore Make(int initialCount, int maximumCount, string name, out bool createdNew);
        ISemaphore OpenExisting(string name);
        bool TryOpenExisting(string name, out ISemaphore result);
    }
}
