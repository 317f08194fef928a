using System;
using System.Diagnostics;
using System.IO.Abstractions;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules.Scheduler.Dock.Events;
using Lorlemex.Modules.Scheduler.Feeds.Events;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.News.Services;
using Lorlemex.Modules.Scheduler.Updates.Services;
using Lorlemex.Parameters;
using Lorlemex.Pda;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.Ribbon.ViewModels
{
    public class HomeRadRibbonTabViewModel : BindableBase
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly CompanyContext _companyContext;
        private readonly IDocumentsLocationProvider _documentsLocationProvider;
        private readonly IFileSystem _fileSystem;
        private readonly IProgramLauncher _programLauncher;
        private int _unreadNews;
        private string _unreadNewsString;
        private int _unreadUpdates;
        private string _unreadUpdatesString;
        
        public int UnreadNews {
            get => _unreadNews; 
            set
            {
                UnreadNewsString = value == 0 ? "" : $"({value})";
                _unreadNews = value;
            } 
        }
        
        public int UnreadUpdates {
            get => _unreadUpdates; 
            set
            {
                UnreadUpdatesString = value == 0 ? "" : $"({value})";
                _unreadUpdates = value;
            } 
        }

        public string UnreadNewsString
        {
            get => _unreadNewsString;
            set => SetProperty(ref _unreadNewsString, value);
        }
        public string UnreadUpdatesString
        {
            get => _unreadUpdatesString;
            set => SetProperty(ref _unreadUpdatesString, value);
        }
        public bool IsAccountsOrHire { get; }
        public bool IsPayroll { get; }
        public bool IsNominalAllowed { get; }
        public bool IsStockCreatorActive { get; }
        public bool IsCalls { get; }
        
        // Dashboards/Monitors section
        private bool _isMyMonitorsVisible;
        public bool IsMyMonitorsVisible
        {
            get => _isMyMonitorsVisible;
            set => SetProperty(ref _isMyMonitorsVisible, value);
        }

        // Dashboards/Monitors section
        private bool _isMyDashboardsVisible;
        public bool IsMyDashboardsVisible
        {
            get => _isMyDashboardsVisible;
            set => SetProperty(ref _isMyDashboardsVisible, value);
        }

        public ICommand ProspectsCommand { get; }
        public ICommand QuotationsCommand { get; }
        public ICommand CustomersCommand { get; }

        public ICommand SalesOrdersCommand { get; }
        public ICommand SalesInvoicesCommand { get; }

        public ICommand CallsCommand { get; }
        public ICommand CampaignsCommand { get; }

        public ICommand ContractRequestsCommand { get; }
        public ICommand ContractsCommand { get; }
        
        public ICommand AssetsCommand { get; }
        
        public ICommand SuppliersCommand { get; }

        public ICommand InventoryCommand { get; }
        public ICommand StockCreatorCommand { get; }

        public ICommand MonitorsCommand { get; }

        // News Related
        public ICommand NewsCommand { get; }
        public ICommand UpdatesCommand { get; }

        // Documents Related
        public ICommand DocumentsCommand { get; }

        // Dashboards Related
        public ICommand DashboardCommand { get; }
        public ICommand DashboardPickerCommand { get; }

        // Call Board Reading
        public ICommand CallBoardCommand { get; }

        public HomeRadRibbonTabViewModel(
            IEventAggregator eventAggregator,
            CompanyContext companyContext,
            UserContext userContext,
            IPackageProvider packageProvider,
            IFeedService feedService,
            IUpdatesService updatesService,
            INewsService newsService,
            IDocumentsLocationProvider documentsLocationProvider,
            ICompanyParametersProvider companyParametersProvider,
            IFileSystem fileSystem,
            IProgramLauncher programLauncher)
        {
            _eventAggregator = eventAggregator;
            _companyContext = companyContext;
            _documentsLocationProvider = documentsLocationProvider;
            _fileSystem = fileSystem;
            _programLauncher = programLauncher;

            IsAccountsOrHire = packageProvider.LoadedPackage.IsAccounts || packageProvider.LoadedPackage.IsHire;
            IsPayroll = packageProvider.LoadedPackage.IsPayroll;
            IsCalls = companyParametersProvider.LoadedParameters.Features.HasFeature(399);
            IsNominalAllowed = true;
            IsMyMonitorsVisible = !IsPayroll;
            IsMyDashboardsVisible = companyParametersProvider.LoadedParameters.Package.Type == Package.PackageType.Business && userContext.User.IsEnableDashboard;
            IsStockCreatorActive = false;

            ProspectsCommand = new DelegateCommand(ExecuteProspects);
            QuotationsCommand = new DelegateCommand(ExecuteQuotations);
            CustomersCommand = new DelegateCommand(ExecuteCustomers);
            
            SalesOrdersCommand = new DelegateCommand(ExecuteSalesOrders);
            SalesInvoicesCommand = new DelegateCommand(ExecuteSalesInvoices);
            
            CallsCommand = new DelegateCommand(ExecuteCalls);
            CallBoardCommand = new DelegateCommand(ExecuteCallBoard);
            CampaignsCommand = new DelegateCommand(ExecuteCampaigns);
            
            ContractRequestsCommand = new DelegateCommand(ExecuteContractRequests);
            ContractsCommand = new DelegateCommand(ExecuteContracts);
            AssetsCommand = new DelegateCommand(ExecuteAssets);
            
            SuppliersCommand = new DelegateCommand(ExecuteSuppliers);

            InventoryCommand = new DelegateCommand(ExecuteInventory);
            StockCreatorCommand = new DelegateCommand(ExecuteStockCreator);
            
            MonitorsCommand = new DelegateCommand(ExecuteMonitors);
            
            NewsCommand = new DelegateCommand(ExecuteNews);
            UpdatesCommand = new DelegateCommand(ExecuteUpdates);
            
            DocumentsCommand = new DelegateCommand(ExecuteDocuments);
            
            DashboardCommand = new DelegateCommand(ExecuteDashboard);
            DashboardPickerCommand = new DelegateCommand(ExecuteDashboardPicker);

            Task.Run(() =>
            {
                try
                {
                    UnreadUpdates = updatesService.GetUnreadUpdatesSince(DateTime.Now.AddYears(-1), feedService).Count();
                    UnreadNews = newsService.GetUnreadNewsSince(DateTime.Now.AddYears(-1), feedService).Count();

                }
                catch
                {
                }
            });

            _eventAggregator.GetEvent<FeedItemReadEvent>()
                .Subscribe(e =>
                {
                    OnItemRemoved(e.FeedName);
                }, true);

            _eventAggregator.GetEvent<FeedItemDeletedEvent>()
                .Subscribe(e =>
                {
                    OnItemRemoved(e.FeedName);
                }, true);
            _eventAggregator.GetEvent<FeedItemUnreadEvent>()
                .Subscribe(e => { OnItemAdded(e.FeedName); }, true);
        }

        private void ExecuteCallBoard()
        {
            SendAddPaneEvent(PaneIdentifier.CallBoard);
        }

        private void ExecuteDocuments()
        {
            try
            {
                OpenDocumentsDirectory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void OpenDocumentsDirectory()
        {
            string documentDirectory = _documentsLocationProvider.GetDocumentDirectoryForCurrentUser();

            if (!_fileSystem.Directory.Exists(documentDirectory))
            {
                _fileSystem.Directory.CreateDirectory(documentDirectory);
            }

            using (Process folder = new Process())
            {
                folder.StartInfo.UseShellExecute = true;
                folder.StartInfo.FileName = documentDirectory; 
                folder.Start();
            }
        }

        private void ExecuteStockCreator()
        {
            string file = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\lorlemex.exe"; 
            string arguments = $"-c {_companyContext.LoadedCompany.CompanyId} -s U -e 1 -m Lorlemex.Modules.Stock.EntryWizard";
                
            using (Process folder = new Process())
            {
                folder.StartInfo.UseShellExecute = true;
                folder.StartInfo.FileName = file;
                folder.StartInfo.Arguments = arguments;
                folder.Start();
            }
        }

        private void SendAddPaneEvent(PaneIdentifier identifier)
        {
            _eventAggregator.GetEvent<AddPaneEvent>().Publish(new AddPaneEvent
            {
                PaneIdentifier = identifier
            });
        }

        private void OnItemRemoved(string feedName)
        {
            if (IsNewsFeed(feedName))
            {
                UnreadNews--;
            }
            else if (IsUpdatesFeed(feedName))
            {
                UnreadUpdates--;
            }
        }

        private void OnItemAdded(string feedName)
        {
            if (IsNewsFeed(feedName))
            {
                UnreadNews++;
            }
            else if (IsUpdatesFeed(feedName))
            {
                UnreadUpdates++;
            }
        }

        private bool IsNewsFeed(string feedName)
        {
            return string.Compare(feedName, "News", StringComparison.OrdinalIgnoreCase) == 0;
        }

        private bool IsUpdatesFeed(string feedName)
        {
            return string.Compare(feedName, "Updates", StringComparison.OrdinalIgnoreCase) == 0;
        }

        private void ExecuteMonitors()
        {
            _programLauncher.MyMonitors();
        }

        private void ExecuteProspects()
        {
            SendAddPaneEvent(PaneIdentifier.ProspectSearch);
        }

        private void ExecuteCustomers()
        {
            SendAddPaneEvent(PaneIdentifier.CustomerSearch);
        }

        private void ExecuteSalesOrders()
        {
            SendAddPaneEvent(PaneIdentifier.SalesOrderSearch);
        }
        
        private void ExecuteQuotations()
        {
            SendAddPaneEvent(PaneIdentifier.QuotationSearch);
        }

        private void ExecuteSalesInvoices()
        {
        }
        
        private void ExecuteCalls()
        {
            SendAddPaneEvent(PaneIdentifier.CallSearch);
        }
        
        private void ExecuteCampaigns()
        {
            SendAddPaneEvent(PaneIdentifier.CampaignSearch);
        }
        
        private void ExecuteContractRequests()
        {
            SendAddPaneEvent(PaneIdentifier.ServiceContractRequestSearch);
        }
        
        private void ExecuteContracts()
        {
            SendAddPaneEvent(PaneIdentifier.ServiceContractSearch);
        }
        
        private void ExecuteAssets()
        {
        }

        private void ExecuteSuppliers()
        {
            SendAddPaneEvent(PaneIdentifier.SupplierSearch);
        }

        private void ExecuteInventory()
        {
            SendAddPaneEvent(PaneIdentifier.InventorySearch);
        }

        private void ExecuteNews()
        {
            SendAddPaneEvent(PaneIdentifier.News);
        }

        private void ExecuteUpdates()
        {
            SendAddPaneEvent(PaneIdentifier.Updates);
        }

        private void ExecuteDashboard()
        {
            _programLauncher.MyDashboards();
        }

        private void ExecuteDashboardPicker()
        {
        }
    }
}
