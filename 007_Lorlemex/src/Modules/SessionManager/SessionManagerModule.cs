/*
 * Registers the session-manager client services and, during startup, establishes the session for
 * the company given in the startup parameters. OnInitialized reports which server it is attaching
 * to and asks the session establisher for a session id. It then registers SessionContext,
 * IsFirstUser and ICorruptProvider instances built from the establisher's results; the login and
 * licensing modules take SessionContext and IsFirstUser from the container. The session service is
 * wrapped in a logging decorator, and the user and licence queues are built by their factories on
 * each resolve.
 */
using System;
using Lorlemex.Common;
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Kernel.SessionManager.Client.Windows;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Parameters;
using Lorlemex.Startup.Windows.SessionManager;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Unity;
using Unity.Injection;

namespace Lorlemex.Modules.SessionManager
{
    public class SessionManagerModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        private readonly IStartupInformant _startupInformant;
        private readonly StartupParameters _startupParameters;
        private readonly ServerContext _serverContext;

        public SessionManagerModule(IUnityContainer unityContainer, IStartupInformant startupInformant, StartupParameters startupParameters, ServerContext serverContext)
        {
            _unityContainer = unityContainer;
            _startupInformant = startupInformant;
            _startupParameters = startupParameters;
            _serverContext = serverContext;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<IUserQueueMessageLengthCalculator, UserQueueMessageLengthCalculator>();
            containerRegistry.Register<IUserQueueFactory, UserQueueFactory>();

            containerRegistry.Register<ILicenceQueueMessageLengthCalculator, LicenceQueueMessageLengthCalculator>();
            containerRegistry.Register<ILicenceQueueFactory, LicenceQueueFactory>();

            // Factory registrations: each resolve of IUserQueue or ILicenceQueue calls Make on a
            // newly resolved factory rather than constructing a queue type directly.
            _unityContainer.RegisterFactory<IUserQueue>(c => c.Resolve<IUserQueueFactory>().Make());
            _unityContainer.RegisterFactory<ILicenceQueue>(c => c.Resolve<ILicenceQueueFactory>().Make());

            // The only singleton registered here, so resolves of ISessionConnection from this
            // container share one connection object.
            containerRegistry.RegisterSingleton<ISessionConnection, SessionConnection>();

            // Named so the unnamed ISessionService registration below can inject it as the inner
            // service of SessionServiceLoggedDecorator; plain resolves of ISessionService get the
            // decorator.
            containerRegistry.Register(typeof(ISessionService), typeof(SessionService), "sessionService");
            containerRegistry.Register<ISessionServiceFactory, SessionServiceFactory>();

            _unityContainer.RegisterType(typeof(ISessionService), typeof(SessionServiceLoggedDecorator),
                new InjectionConstructor(
                    new ResolvedParameter(typeof(ILogger)),
                    new ResolvedParameter(typeof(ISessionService), "sessionService")
                ));

            containerRegistry.Register<ISessionEstablisher, SessionEstablisher>();

            containerRegistry.Register<ICommandHandler<Action<Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers.ISessions>>, PerformSessionQueueLockedActionCommandHandler>();

            containerRegistry.Register<ISingleUserModePermissionChecker, SingleUserModePermissionChecker>();
            containerRegistry.Register<IEnterNewModeCommand, EnterNewModeCommand>();
            containerRegistry.Register<INewModeConflictCheckerFactory, NewModeConflictCheckerFactory>();

            containerRegistry.Register<Lorlemex.Kernel.SessionManager.Client.Services.IEnterNewModeService,
                Lorlemex.Kernel.SessionManager.Client.Windows.Services.EnterNewModeService>();
            containerRegistry.Register<Lorlemex.Kernel.SessionManager.Client.Services.ICanLoadFunctionService,
                Lorlemex.Kernel.SessionManager.Client.Windows.Services.CanLoadFunctionService>();
            containerRegistry.Register<Lorlemex.Kernel.SessionManager.Client.Services.IAttachingDetatchingService,
                Lorlemex.Kernel.SessionManager.Client.Windows.Services.AttachingDetachingService>();
            containerRegistry.Register<IChangeModeService,
                Lorlemex.Infrastructure.SessionManagement.Services.ChangeModeService>();
            containerRegistry.Register<INewFuncService,
                Lorlemex.Infrastructure.SessionManagement.Services.NewFuncService>();
            containerRegistry.Register<ISessionConflictsViewModel,
                Lorlemex.Infrastructure.SessionManagement.SessionConflicts.ViewModels.SessionConflictsViewModel>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            _startupInformant.Information(MakeAttachingMessage());
            var establisher = containerProvider.Resolve<ISessionEstablisher>();
            // The establisher is resolved once and kept in a local because IsFirstUserUp and
            // IsCorrupt are read from this same instance after EstablishSession has run. Its
            // registration is transient, so a second resolve would give a different object.
            var sessionId = establisher.EstablishSession(_startupParameters.CompanyId);
            // Registered as instances so later modules resolve these exact values; the login and
            // licensing module constructors take SessionContext and IsFirstUser.
            _unityContainer.RegisterInstance(new SessionContext(sessionId));
            _unityContainer.RegisterInstance(new IsFirstUser(establisher.IsFirstUserUp));
            _unityContainer.RegisterInstance(typeof(ICorruptProvider), new CorruptProvider(establisher.IsCorrupt));
        }

        private string MakeAttachingMessage()
        {
            var server = _serverContext.Server;
            // A local server is shown by a fixed label instead of its name. Example: company C01
            // on server SRV1 gives "Attaching to C01 on SRV1"; if local, "Attaching to C01 on
            // Local Services".
            if (_serverContext.IsLocal)
                server = "Local Services";
            return "Attaching to " + _startupParameters.CompanyId + " on " + server;
        }
    }
}
