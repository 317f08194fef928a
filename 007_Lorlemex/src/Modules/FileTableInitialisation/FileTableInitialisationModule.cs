/*
 * At initialisation, resolves the file table initialiser and runs it for each company in the
 * loaded company group in turn. Before each company it reports progress through the startup
 * informant. It registers nothing.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client.FileTable;
using Lorlemex.Modules.SplashScreen;
using Prism.Ioc;
using Prism.Modularity;

namespace Lorlemex.Modules
{
    /// <summary>
    /// Initialises the file table of every company in the loaded group once the file manager is
    /// connected.
    /// </summary>
    public class FileTableInitialisationModule : IModule
    {
        private readonly IStartupInformant _startupInformant;
        private readonly CompanyContext _companyContext;

        public FileTableInitialisationModule(IStartupInformant startupInformant, CompanyContext companyContext)
        {
            _startupInformant = startupInformant;
            _companyContext = companyContext;
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            // Resolved from the container provider when OnInitialized runs, not at construction.
            var fileTableInitialiser = containerProvider.Resolve<IFileTableInitialiser>();
            // A company group must already be loaded in the context. There is no try/catch, so an
            // exception for one company stops the loop for the remaining ones.
            foreach (var company in _companyContext.LoadedCompanyGroup.Companies)
            {
                _startupInformant.Information("Initialising file table for " + company.CompanyId);
                fileTableInitialiser.InitialiseFileTable(company);
            }
        }
    }
}
