/*
 * Registers the login services, wrapping the login manager and the logged-in-user persister in
 * logging decorators, then logs the user in during startup. Login tries automatic sign-in first
 * and falls back to the startup informant's manual prompt. On success it works out the kernel user
 * id, registers the user with the session and puts a UserContext instance in the container. If
 * neither login succeeds, the application is terminated and an exception is thrown. It needs
 * CompanyContext and the SessionContext that SessionManagerModule registers, so that module must
 * initialize first.
 */
using System;
using System.Abstractions;
using Lorlemex.Common;
using Lorlemex.Kernel;
using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Modules.Login.Rules;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.Startup.Windows.Login;
using Prism.Ioc;
using Prism.Modularity;
using Serilog;
using Unity;
using Unity.Injection;

namespace Lorlemex.Modules.Login
{
    public class LoginModule : IModule
    {
        private readonly IStartupInformant     _startupInformant;
        private readonly IApplicationTerminator _applicationTerminator;
        private readonly IServiceFactory       _serviceFactory;
        private readonly SessionContext        _sessionContext;
        private readonly CompanyContext        _companyContext;
        private readonly IUnityContainer       _unityContainer;
        private readonly IEnvironment _envrionment;

        public LoginModule(IUnityContainer unityContainer,
                           IStartupInformant startupInformant,
                           IApplicationTerminator applicationTerminator,
                           IServiceFactory serviceFactory,
                           CompanyContext companyContext,
                           SessionContext sessionContext,
                           IEnvironment environment)
        {
            _unityContainer         = unityContainer;
            _startupInformant       = startupInformant;
            _applicationTerminator  = applicationTerminator;
            _serviceFactory         = serviceFactory;
            _sessionContext         = sessionContext;
            _companyContext         = companyContext;
            _envrionment            = environment;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.Register<ILoginPersisterIpAddressResolver, LoginPersisterIpAddressProvider>();
            // The real persister is a named singleton so the unnamed registration below can wrap
            // it; resolving ILoggedInUserPersister gives a LoggedInUserPersisterLoggedDecorator
            // around this one shared instance.
            containerRegistry.RegisterSingleton<ILoggedInUserPersister   , LoggedInUserPersister>("loggedInUserPersister");
            _unityContainer.RegisterType(typeof(ILoggedInUserPersister), typeof(LoggedInUserPersisterLoggedDecorator),
                new InjectionConstructor(
                    new ResolvedParameter(typeof(ILogger)),
                    new ResolvedParameter(typeof(ILoggedInUserPersister), "loggedInUserPersister")
                ));

            // Same decorator scheme as the persister: the named singleton is the inner manager,
            // and each unnamed resolve of ILoginManager builds a logging decorator around it.
            containerRegistry.RegisterSingleton<ILoginManager,              LoginManager>("loginManager");
            containerRegistry.Register<ILoginBroadcaster, LoginBroadcaster>();
            containerRegistry.Register<IKernelUserIdConverterRule, KernelUserIdLorlemexIdConverterRule>();
            containerRegistry.Register<IUserKernelRegistrator, UserKernelRegistrator>();
            _unityContainer.RegisterType(typeof(ILoginManager),             typeof(LoginManagerLoggedDecorator),
                new InjectionConstructor(
                    new ResolvedParameter(typeof(ILogger)),
                    new ResolvedParameter(typeof(ILoginManager), "loginManager")
                ));
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            if (!PerformLogin(containerProvider.Resolve<ILoginManager>()             ,
                              containerProvider.Resolve<IKernelUserIdConverterRule>(),
                              containerProvider.Resolve<IUserKernelRegistrator>()    ))
            {
                _applicationTerminator.TerminateApplication();
                // Throwing after termination keeps startup from returning from this module as if a
                // user were logged in.
                throw new OperationCanceledException("Login canceled by user");
            }
        }

        private bool PerformLogin(ILoginManager             loginManager,
                                  IKernelUserIdConverterRule userIdConverterRule,
                                  IUserKernelRegistrator    userRegistrator)
        {
            var companyGroupId = _companyContext.LoadedCompanyGroup.GroupId;
            // Automatic login comes first; the manual prompt runs only if it fails, and is passed
            // whatever user id the manager already holds, which may be null.
            var loggedIn = loginManager.AttemptAutomaticLogin(new Company(companyGroupId));
            if (!loggedIn)
                loggedIn = _startupInformant.PerformManualLogin(companyGroupId, loginManager.CurrentUser?.UserId, _serviceFactory,
                                                                loginManager);
            if (loggedIn)
            {
                // The kernel id comes from the Windows user name, adjusted against the application
                // user id; see KernelUserIdLorlemexIdConverterRule.
                var kernelUserId = userIdConverterRule.ConvertKernelUserId(_envrionment.UserName,
                                                                           loginManager.CurrentUser?.UserId);
                userRegistrator.RegisterUser(_sessionContext, kernelUserId);
                // Registered last, after the session knows the user, so later resolves of
                // UserContext get this user and kernel id.
                _unityContainer.RegisterInstance(new UserContext(loginManager.CurrentUser, kernelUserId));
            }

            return loggedIn;
        }
    }
}
