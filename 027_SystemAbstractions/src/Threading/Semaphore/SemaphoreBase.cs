/*
 * Wraps System.Threading.Semaphore. SemaphoreFactoryBase creates or opens semaphores, either local
 * or named across processes, and returns SemaphoreBase wrappers that forward release and disposal.
 */
namespace System.Abstractions.Threading.Semaphore
{
    public class SemaphoreFactoryBase : ISemaphoreFactory
    {
        public ISemaphore Make(int initialCount, int maximumCount)
        {
            // The framework constructor throws unless maximumCount is at least 1 and initialCount
            // lies between 0 and maximumCount.
            return new SemaphoreBase(new global::System.Threading.Semaphore(initialCount, maximumCount));
        }

        public ISemaphore Make(int initialCount, int maximumCount, string name)
        {
            return new SemaphoreBase(new global::System.Threading.Semaphore(initialCount, maximumCount, name));
        }

        public ISemaphore Make(int initialCount, int maximumCount, string name, out bool createdNew)
        {
            // createdNew comes back false when a semaphore of that name already existed. In that
            // case the existing semaphore keeps its counts and the given counts are ignored.
            return new SemaphoreBase(new global::System.Threading.Semaphore(initialCount, maximumCount, name, out createdNew));
        }

        public ISemaphore OpenExisting(string name)
        {
            return new SemaphoreBase(global::System.Threading.Semaphore.OpenExisting(name));
        }

        public bool TryOpenExisting(string name, out ISemaphore result)
        {
            bool opened = global::System.Threading.Semaphore.TryOpenExisting(name, out var semaphore);
            // Wraps the semaphore only when the open succeeded; otherwise result is null and false
            // is returned.
            result = opened ? new SemaphoreBase(semaphore) : null;
            return opened;
        }
    }

    public class SemaphoreBase : ISemaphore
    {
        private readonly global::System.Threading.Semaphore _semaphore;

        public SemaphoreBase(global::System.Threading.Semaphore semaphore)
        {
            _semaphore = semaphore;
        }

        public int Release() => _semaphore.Release();
        public int Release(int releaseCount) => _semaphore.Release(releaseCount);
        public void Dispose() => _semaphore.Dispose();
    }
}
