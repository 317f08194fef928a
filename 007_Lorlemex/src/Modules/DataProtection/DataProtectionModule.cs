/*
 * Registers the data protection services, states and command handlers with the container as a
 * Prism module. Besides the plain registrations, it adds two factory delegates directly on the
 * Unity container: one builds a closed state for a given context, and one resolves a fresh
 * auto-checkpoint handler on each call. The refresh signal and the context are singletons, while
 * the other registrations are transient. OnInitialized does no work.
 */
using Lorlemex.Common;
using Lorlemex.DataProtection;
using Lorlemex.Kernel.DataProtection;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Startup.Windows.DataProtection;
using Prism.Ioc;
using Prism.Modularity;
using Unity;
using Unity.Resolution;

namespace Lorlemex.Modules.DataProtection;

internal class DataProtectionModule : IModule
{
    private readonly IUnityContainer _container;

    public DataProtectionModule(IUnityContainer unityContainer)
    {
        _container = unityContainer;
    }

    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        // Resolving this Func yields a delegate that, on each call, resolves
        // DataProtectionClosedState with the given context overriding the singleton
        // IDataProtectionContext.
        _container.RegisterFactory<Func<IDataProtectionContext, DataProtectionStateBase>>(container =>
            new Func<IDataProtectionContext, DataProtectionStateBase>(context =>
                container.Resolve<DataProtectionClosedState>(new DependencyOverride<IDataProtectionContext>(context))));

        containerRegistry.Register<IOpenDataProtectionStrategy, OpenDataProtectionStrategy>();
        containerRegistry.Register<DataProtectionOpenState>();
        containerRegistry.Register<DataProtectionClosedState>();
        containerRegistry.Register<IDataProtectionStateFactory, DataProtectionStateFactory>();
        containerRegistry.RegisterSingleton<IDataProtectionRefreshSignal, DataProtectionRefreshSignalWindows>();
        // Because it is a singleton, every state and service resolved without an override shares
        // this one context instance.
        containerRegistry.RegisterSingleton<IDataProtectionContext, DataProtectionContext>();
        containerRegistry.Register<IDataProtectionService, DataProtectionService>();
        containerRegistry.Register<IDataProtectionStatusProvider, DataProtectionStatusProvider>();
        containerRegistry.Register<IRollBackwardCheckpointNumberingStrategy, MultiCheckpointRollBackwardCheckpointNumberingStrategy>();

        containerRegistry.Register<ICommandHandler<CreateRollbackwardLogFileCommand>, CreateLogFileCommandHandler>();
        containerRegistry.Register<ICommandHandler<TakeCheckpointCommand>, TakeCheckpointCommandHandler>();
        containerRegistry.Register<ICommandHandler<CheckpointForLoadedGroupCommand>, CheckpointForLoadedGroupCommandHandler>();
        containerRegistry.Register<ICommandHandler<AutoCheckpointCommand>, AutoCheckpointCommandHandler>();

        // Lets a consumer put off creating the handler and get a new one each time it invokes the
        // delegate, since the handler registration above is transient.
        _container.RegisterFactory<Func<ICommandHandler<AutoCheckpointCommand>>>(container =>
            new Func<ICommandHandler<AutoCheckpointCommand>>(() =>
                container.Resolve<ICommandHandler<AutoCheckpointCommand>>()));
    }

    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
