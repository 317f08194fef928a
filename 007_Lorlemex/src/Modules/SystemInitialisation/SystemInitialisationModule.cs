/*
 * Prism module that runs the start-up system checks in order, but only when the start-up module is
 * Scheduler2020. It creates any new systems in the loaded group, confirms use of a copy system,
 * and then either warns about a corrupt start-up company or upgrades existing systems. It also
 * runs client setup when it is out of date and, on V9 systems, copies the registration value into
 * the current user's registry. Any declined confirmation or failed creation terminates the
 * application and skips the later steps.
 */
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.SessionManagement.Services;
using Lorlemex.Kernel;
using Lorlemex.Common;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.SessionManager.Client.Services;
using Lorlemex.Modules.SplashScreen;
using Lorlemex.Modules.SystemInitialisation.Models;
using Lorlemex.Modules.SystemInitialisation.Services;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Prism.Ioc;
using Prism.Modularity;
using Unity;

namespace Lorlemex.Modules.SystemInitialisation
{
    public class SystemInitialisationModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        private readonly IStartupInformant _startupInformant;
        private readonly IIsProgrammerProvider _isProgrammerProvider;
        private readonly IApplicationTerminator _applicationTerminator;
        private readonly SystemParametersModel _systemParameters;
        private readonly CompanyContext _companyContext;
        private readonly IServiceFactory _serviceFactory;
        private readonly StartupParameters _startupParameters;
        private readonly ICompanyParametersProvider _companyParametersProvider;

        public SystemInitialisationModule(IUnityContainer unityContainer, 
            IStartupInformant startupInformant,
            StartupParameters startupParameters,
            IApplicationTerminator applicationTerminator,
            SystemParametersModel systemParameters,
            CompanyContext companyContext,
            IIsProgrammerProvider isProgrammerProvider,
            IServiceFactory serviceFactory,
            ICompanyParametersProvider companyParametersProvider)
        {
            _unityContainer = unityContainer;
            _startupInformant = startupInformant;
            _startupParameters = startupParameters;
            _applicationTerminator = applicationTerminator;
            _isProgrammerProvider = isProgrammerProvider;
            _systemParameters = systemParameters;
            _companyContext = companyContext;
            _serviceFactory = serviceFactory;
            _companyParametersProvider = companyParametersProvider;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Each service is registered as a transient mapping from its interface.
            containerRegistry.Register<ISystemInitialisationService, Services.SystemInitialisationService>();
            containerRegistry.Register<IPdfCampRegistrator, PdfCampRegistrator>();
            containerRegistry.Register<ICorruptSystemDetailsService, CorruptSystemDetailsService>();
            containerRegistry.Register<IClientSetupService, ClientSetupService>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            // Every other start-up module skips initialisation entirely.
            if (!IsInitialisationRequired())
            {
                return; 
            }

            Initialise(containerProvider);
        }

        private void Initialise(IContainerProvider containerProvider)
        {
            // Resolved from the Unity container injected in the constructor, while later services
            // come from containerProvider.
            var initialisationService = _unityContainer.Resolve<ISystemInitialisationService>();
            if (!initialisationService.InitialiseNewSystemsInGroup(_companyContext.LoadedCompanyGroup))
            {
                // Terminates when a new system was declined or not created, and returns so no
                // further steps run.
                _applicationTerminator.TerminateApplication();
                return;
            }

            // Programmers are never warned; for others a copy system needs explicit confirmation.
            if (ShouldWarnIfCopySystem() && IsCopySystem())
            {
                if (!_startupInformant.PerformCopySystemConfirmation())
                {
                    _applicationTerminator.TerminateApplication();
                    return;
                }
            }

            // Only the start-up company is checked for corruption, not every company in the group.
            var company = new Company(_startupParameters.CompanyId);
            if (IsCorruptSystem(company))
            {
                // Accepting the warning continues start-up, but existing systems are then not
                // upgraded.
                if (!PerformCorruptSystemWarning(company))
                {
                    _applicationTerminator.TerminateApplication();
                    return;
                }
            }
            else
            {
                initialisationService.InitialiseExistingSystemsInGroup(_companyContext.LoadedCompanyGroup);
            }

            RunClientSetup(containerProvider.Resolve<IClientSetupService>());

            if (_systemParameters.IsV9())
            {
                containerProvider.Resolve<IPdfCampRegistrator>().RegisterPdfCamp();
            }
        }

        /// <summary>
        /// Runs setup only when due, then asks again. If ShouldRunSetup is still true, e.g. because
        /// the executable was missing or the registry time was not updated, the user is warned but
        /// start-up continues.
        /// </summary>
        private void RunClientSetup(IClientSetupService clientSetupService)
        {
            if (!clientSetupService.ShouldRunSetup())
            {
                return;
            }

            clientSetupService.ExecuteSetupAndWaitForExit();

            if (clientSetupService.ShouldRunSetup())
            {
                _startupInformant.PerformClientSetupFailedWarning();
            }
        }

        private bool PerformCorruptSystemWarning(Company company)
        {
            // Reads the failure, backup and checkpoint details for the company and returns the
            // user's choice to carry on.
            var corruptSystemModel = _unityContainer.Resolve<ICorruptSystemDetailsService>().ReadCorruptSystemInformation(company);
            return _startupInformant.PerformCorruptSystemConfirmation(corruptSystemModel);
        }

        private bool ShouldWarnIfCopySystem()
        {
            return !_isProgrammerProvider.IsProgrammer;
        }

        private bool IsCopySystem()
        {
            // Uses the parameters already loaded by the provider rather than reading them again.
            return _companyParametersProvider.LoadedParameters.Features.IsCopySystem();
        }

        private bool IsCorruptSystem(Company company)
        {
            // A fresh Dlf service is made and disposed for this single check.
            using (var dlfService = _serviceFactory.MakeService<IDlfService>())
            {
                return dlfService.IsCorrupt(company);
            }
        }

        private bool IsInitialisationRequired()
        {
            // True only for Scheduler2020 as judged by ModuleNames from the start-up parameters.
            return ModuleNames.IsScheduler2020(_startupParameters.Module);
        }
    }
}
