/*
 * Drives a search pane for one of four sales document kinds, fixed by the DocumentType given at
 * construction. That type picks the search service and the search name handed to the header view
 * model the base class works with. It also selects which create program the create command
 * launches. Opening a result starts an external executable with the company id and a trimmed
 * reference of the selected item, so Open depends on a selection existing.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
using Lorlemex.Kernel;
using Lorlemex.Modules.Scheduler.Searches.Providers;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.Services;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Lorlemex.Modules.Scheduler.Searches.ViewModels;
using Lorlemex.Pda;
using Prism.Commands;
using Serilog;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.ViewModels
{
    public class SalesOrderSearchViewModel : SearchViewModel<SalesOrderSearchModel, SalesOrderSearchSettings>
    {
        /// <summary>
        /// Fixed for the lifetime of the instance; both the create command and the header's search
        /// setup read it.
        /// </summary>
        private readonly DocumentType _documentType;
        private readonly CompanyContext _companyContext;
        private readonly LorlemexHome _lorlemexHome;
        private readonly IProgramLauncher _programLauncher;
        public ICommand CreateOrderCommand { get; }

        /// <summary>
        /// Construction throws ArgumentOutOfRangeException for any document type outside the four
        /// handled ones, because DocumentTypeToSearchName runs while the base arguments are built.
        /// </summary>
        public SalesOrderSearchViewModel(
            DocumentType documentType,
            ISalesOrderSearchServiceFactory searchServiceFactory,
            ISearchSettingsReaderWriter searchSettingsReaderWriter,
            CompanyContext companyContext,
            LorlemexHome lorlemexHome,
            IProgramLauncher programLauncher,
            IPaneConfigurationPathLocator paneConfigurationPathLocator,
            ISearchConfigurationPathLocator searchConfigurationPathLocator,
            IGridViewPersistenceService persistenceService,
            IApplicationProvider applicationProvider,
            ILogger logger) 
            : base(
                new SearchHeaderViewModel<SalesOrderSearchModel, SalesOrderSearchSettings>(
                    searchServiceFactory.MakeSearchService(documentType), 
                    searchSettingsReaderWriter,
                    applicationProvider,
                    DocumentTypeToSearchName(documentType)),
                paneConfigurationPathLocator, 
                searchConfigurationPathLocator,
                persistenceService,
                logger)
        {
            _documentType = documentType;
            _companyContext = companyContext;
            _lorlemexHome = lorlemexHome;
            _programLauncher = programLauncher;

            CreateOrderCommand = new DelegateCommand(ExecuteCreateOrder);
        }

        /// <summary>
        /// The constructor rejects every other type, so one of the four cases always applies, and
        /// each maps to its own launcher call.
        /// </summary>
        private void ExecuteCreateOrder()
        {
            switch (_documentType)
            {
                case DocumentType.SalesOrder:
                    _programLauncher.OrderCreate();
                    break;
                case DocumentType.Quotation:
                    _programLauncher.QuotationCreate();
                    break;
                case DocumentType.Contract:
                    _programLauncher.ServiceContractCreate();
                    break;
                case DocumentType.ContractRequest:
                    _programLauncher.ServiceContractRequestCreate();
                    break;
            }
        }

        /// <summary>
        /// Example: DocumentType.Quotation gives "quotations", which becomes the search name of the
        /// header view model.
        /// </summary>
        private static string DocumentTypeToSearchName(DocumentType documentType)
            => documentType switch
            {
                DocumentType.SalesOrder => "orders",
                DocumentType.Quotation => "quotations",
                DocumentType.Contract => "contracts",
                DocumentType.ContractRequest => "contractRequests",
                _ => throw new ArgumentOutOfRangeException(nameof(documentType), documentType, null)
            };

        /// <summary>
        /// ExecuteOpen dereferences SelectedItem without a null check, so this guard keeps Open
        /// from running with nothing selected.
        /// </summary>
        protected override bool CanExecuteOpen()
            => SearchHeaderViewModel.SelectedItem is not null;

        protected override void ExecuteOpen()
        {
            // The home path is joined without a separator, so it must already end with one to form
            // a valid file path.
            string processName = $"{_lorlemexHome.Path}axislink.exe";
            // Substring(3) drops the first three characters of the reference, for example
            // "ABC1042" becomes "1042"; a reference shorter than three characters throws
            // ArgumentOutOfRangeException.
            string arguments = $"{_companyContext.LoadedCompany.CompanyId} SOM {SearchHeaderViewModel.SelectedItem.Reference.Substring(3)}";

            // Disposing the Process object only releases its handle, and the started program keeps
            // running; shell execution lets the OS resolve and launch the file.
            using var process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = processName;
            process.StartInfo.Arguments = arguments;
            process.Start();
        }
    }
}
