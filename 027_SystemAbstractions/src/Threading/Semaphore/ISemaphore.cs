/*
 * Disposable semaphore wrapper that exposes only release, either once or by a count.
 */
using System;

namespace System.Abstractions.Threading.Semaphore
{
    public interface ISemaphore : IDisposable
    {
        int Release();
        int Release(int releaseCount);
    }
}
