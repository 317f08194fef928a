/*
 * Startup module that reads the system parameters file from the program's home folder, finds the
 * company group of the company given at start, and registers the system parameters, a company
 * context, the company's parameters and a function description as container instances.
 * RegisterTypes only adds the provider types. OnInitialized does the reading, and it throws when
 * the company has no group or no loaded parameters, so the module load fails.
 */
using System;
using System.Linq;
using Lorlemex.Common.IO;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Parameters;
using Lorlemex.Parameters.Windows;
using Prism.Ioc;
using Prism.Modularity;
using Unity;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Reads the system parameters and registers everything that depends on the chosen company:
    /// the company and its group, the company parameters and the function being run.
    /// </summary>
    public class ParametersModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        private readonly StartupParameters _startupParameters;

        public ParametersModule(IUnityContainer unityContainer, StartupParameters startupParameters)
        {
            _unityContainer = unityContainer;
            _startupParameters = startupParameters;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Singleton, so the provider resolved in OnInitialized is the same instance every
            // later consumer gets; the user limit provider below is transient and is built anew on
            // each resolve.
            containerRegistry.RegisterSingleton<ICompanyParametersProvider, CompanyParametersProvider>();
            containerRegistry.Register<ISystemUserLimitProvider, SystemUserLimitProvider>();
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            var lorlemexHome = containerProvider.Resolve<LorlemexHome>();
            // The path is a plain string join, so the separator must already end Path or start the
            // file name.
            var systemParameters = containerProvider.Resolve<IBinaryFileReaderWriter<SystemParametersModel>>()
                .Read(lorlemexHome.Path + ParametersService.SystemParametersFileName);
            _unityContainer.RegisterInstance(systemParameters);

            var company = new Company(_startupParameters.CompanyId);
            // When several groups contain the company, the first one wins.
            var companyGroup = systemParameters.Groups.FirstOrDefault(g => g.ContainsCompany(company.CompanyId))
                               ?? throw new Exception($"Company {company.CompanyId} is in no company group");
            _unityContainer.RegisterInstance(new CompanyContext(company, companyGroup, systemParameters.Groups));

            var companyParameters = containerProvider.Resolve<ICompanyParametersProvider>().LoadedParameters
                                    ?? throw new Exception($"No parameters found for company {company.CompanyId}");
            _unityContainer.RegisterInstance(companyParameters);

            _unityContainer.RegisterInstance(new FunctionDetails(
                _startupParameters.Description,
                "",
                0,
                _startupParameters.SecurityStatus,
                company.CompanyId,
                (byte)_startupParameters.EntryPoint,
                "",
                0,
                ""));
        }
    }
}
