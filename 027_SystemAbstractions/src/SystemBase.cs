/*
 * One SystemBase creates a single instance of each area's implementation when it is constructed:
 * environment, reflection, diagnostics, threading, service process and memory-mapped files. It
 * then returns that same instance on every read.
 */
using System.Abstractions.Threading.Semaphore;

namespace System.Abstractions
{
    public class SystemBase : ISystem
    {
        public IEnvironment Environment { get; } = new EnvironmentBase();
        public IReflection Reflection { get; } = new ReflectionBase();
        public IDiagnostics Diagnostics { get; } = new DiagnosticsBase();
        public IThreading Threading { get; } = new ThreadingBase();
        public IServiceProcess ServiceProcess { get; } = new ServiceProcessBase();
        public IMemoryMappedFileStatic MemoryMappedFiles { get; } = new MemoryMappedFileStaticBase();
    }
}
