/*
 * Starts the queue-manager service during startup, connects to it and shares the connection
 * through the container. The service is started through the injected command handler before the
 * connector is resolved and asked to connect. The application is terminated whenever that
 * connection closes.
 */
using Lorlemex.Common;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Startup.Windows.Communications;
using Lorlemex.Startup.Windows.QueueManager;
using Prism.Ioc;
using Prism.Modularity;
using Unity;

namespace Lorlemex.Modules.QueueManager
{
    public class QueueManagerModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        private readonly IStartupInformant            _startupInformant;
        private readonly ICommandHandler<StartServiceCommand> _startServiceCommandHandler;
        private readonly IApplicationTerminator _appliationTerminator;

        private IQueueManagerConnection _queueManagerConnection;

        public QueueManagerModule(IUnityContainer unityContainer,
                                  IStartupInformant            startupInformant,
                                  ICommandHandler<StartServiceCommand> startServiceCommandHandler,
                                  IApplicationTerminator appliationTerminator)
        {
            _unityContainer = unityContainer;
            _startupInformant = startupInformant;
            _startServiceCommandHandler = startServiceCommandHandler;
            _appliationTerminator = appliationTerminator;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IConnectionFactory,      ConnectionFactory>();
            containerRegistry.Register<IQueueManagerConnector, QueueManagerConnector>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            // Start comes before connect; swapping them would attempt a connection before the
            // service start had been requested.
            StartQueueManager();
            ConnectQueueManager();
        }

        private void StartQueueManager()
        {
            _startServiceCommandHandler.Handle(new StartServiceCommand(ServiceType.QueueManager));
        }

        private void ConnectQueueManager()
        {
            _startupInformant.Information("Connecting to queue manager");
            var connector               = _unityContainer.Resolve<IQueueManagerConnector>();
            // The connection is kept in a field as well as in the container, so the module holds
            // its own reference to it.
            _queueManagerConnection     = connector.Connect();
            
            // Attached before the instance is shared, so a close at any later point ends the
            // application; the null-conditional call skips termination if no terminator was
            // injected.
            _queueManagerConnection.ConnectionClosed += (_, _) => _appliationTerminator?.TerminateApplication();
            _unityContainer.RegisterInstance(typeof(IQueueManagerConnection)          , _queueManagerConnection);
        }
    }
}
