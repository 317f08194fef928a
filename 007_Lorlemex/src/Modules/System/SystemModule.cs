/*
 * Registers injectable wrappers over the file system, environment, reflection, process, thread,
 * service, memory-mapped file and semaphore APIs, so other code resolves interfaces instead of
 * calling the static APIs; nothing runs at initialisation.
 */
using System.Abstractions;
using System.Abstractions.Threading.Semaphore;
using System.IO.Abstractions;
using Prism.Ioc;
using Prism.Modularity;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Registers the abstractions of the file system, environment, reflection, processes, threads,
    /// services and memory-mapped files that every later module works through.
    /// </summary>
    public class SystemModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Only the file system and system roots are singletons; every registration after them
            // is transient and builds a new instance on each resolve.
            containerRegistry.RegisterSingleton<IFileSystem, FileSystem>();
            containerRegistry.RegisterSingleton<ISystem, SystemBase>();
            containerRegistry.Register<IEnvironment, EnvironmentBase>();
            containerRegistry.Register<IReflection, ReflectionBase>();
            containerRegistry.Register<IDiagnostics, DiagnosticsBase>();
            containerRegistry.Register<IThreading, ThreadingBase>();
            containerRegistry.Register<IServiceProcess, ServiceProcessBase>();
            containerRegistry.Register<IMemoryMappedFileStatic, MemoryMappedFileStaticBase>();
            containerRegistry.Register<ISemaphoreFactory, SemaphoreFactoryBase>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
