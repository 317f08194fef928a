/*
 * Registers the communications services with the container as a Prism module. Each of the two
 * process starters is registered twice: the plain implementation under a name, and the interface's
 * default mapping as a logging decorator that is handed that named instance. Anyone resolving the
 * interface without a name therefore gets the logged wrapper. OnInitialized does no work.
 */
using Lorlemex.Common;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.Communications.Transport;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Unity;
using Unity.Injection;

namespace Lorlemex.Modules.Communications;

public class CommunicationsModule : IModule
{
    private readonly IUnityContainer _unityContainer;

    public CommunicationsModule(IUnityContainer unityContainer)
    {
        _unityContainer = unityContainer;
    }

    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        //Register WindowsStarter and decorate it with Logging starter
        containerRegistry.Register<IWindowsServiceStarter, WindowsServiceStarter>("windowsServiceStarter");
        // The name lets the decorator below ask for exactly this implementation, while resolving
        // the interface without a name returns the decorator instead.
        containerRegistry.Register<ILocalProcessStarter, LocalProcessStarter>("localProcessStarter");
        containerRegistry.Register<ICommunicationsStarter, CommunicationsStarter>();

        // The InjectionConstructor ties the inner parameter to the named registration; asking for
        // the unnamed interface there would resolve this same decorator again.
        _unityContainer.RegisterType(typeof(ILocalProcessStarter), typeof(LocalProcessStarterLoggedDecorator),
            new InjectionConstructor(
                new ResolvedParameter<ILogger>(),
                new ResolvedParameter<ILocalProcessStarter>("localProcessStarter")));
        
        //Register WindowsStarter and decorate it with Logging starter
        _unityContainer.RegisterType(typeof(IWindowsServiceStarter), typeof(WindowsServiceStarterLoggedDecorator),
            new InjectionConstructor(
                new ResolvedParameter<ILogger>(),
                new ResolvedParameter<IWindowsServiceStarter>("windowsServiceStarter")));

        containerRegistry.Register<IAvailablityCheckerFactory, AvailablityCheckerFactory>();
        containerRegistry.Register<IAdrFileReader, AdrFileReader>();

        containerRegistry.Register<ICommandHandler<StartServiceCommand>, StartServiceCommandHandler>();
        containerRegistry.Register<ITransportConnectionFactory, TransportConnectionFactory>();

        containerRegistry.Register<IServiceConnectionFactory, ServiceConnectionFactory>();
    }

    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
