/*
 * Root aggregate that hands out each abstraction area through one object, so a single injected
 * instance replaces direct static calls. Threading splits further into thread and semaphore
 * factories.
 */
using System.Abstractions.Threading.Semaphore;

namespace System.Abstractions
{
    public interface ISystem
    {
        IEnvironment Environment { get; }
        IReflection Reflection { get; }
        IDiagnostics Diagnostics { get; }
        IThreading Threading { get; }
        IServiceProcess ServiceProcess { get; }
        IMemoryMappedFileStatic MemoryMappedFiles { get; }
    }

    public interface IThreading
    {
        IThreadFactory Thread { get; }
        ISemaphoreFactory Semaphore { get; }
    }


}
