/*
 * Backs the quick-launch bar. The constructor builds the company, sales-ledger and purchase-ledger
 * pick lists and the permission flags once. The selected ledgers and date stay in step with their
 * shared providers: the setters write to the providers, and handlers subscribed to the providers'
 * change events write back. A company choice is handed to the company changer. The menu tree is
 * flattened into an autocomplete list, and the open command runs the chosen line through the menu
 * service and publishes an event naming it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Modules.Scheduler.Menu.Events;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Prism.Commands;
using Lorlemex.Common;
using Prism.Events;
using Prism.Mvvm;
using Prism.Services.Dialogs;
using SqlKata.Execution;

namespace Lorlemex.Modules.Scheduler.QuickLaunch.ViewModels
{
    public class QuickLaunchViewModel : BindableBase
    {
        private string _selectedCompany;
        private uint _selectedSalesLedger;
        private uint _selectedPurchaseLedger;
        private DateTime _selectedDate;

        private IMenuItemLineModel _selectedAutoCompleteItem;

        private readonly ISystemPackageFinder _systemPackageFinder;
        private readonly IApplicationTerminator _applicationTerminator;
        
        private readonly ISelectedSalesLedgerProvider _selectedSalesLedgerProvider;
        private readonly ISelectedPurchaseLedgerProvider _selectedPurchaseLedgerProvider;
        private readonly ISystemDateProvider _systemDateProvider;
        
        private readonly IMenuService _menuService;
        
        private readonly IDialogService _dialogService;
        private readonly ICompanyChanger _companyChanger;
        private readonly IEventAggregator _eventAggregator;
        
        /// <summary>
        /// Keyed by upper-cased company id and holding the display label; it is filled only in the
        /// constructor.
        /// </summary>
        public Dictionary<string, string> Companies { get; } = new Dictionary<string, string>();
        public bool AllowCompanySelection { get; }
        
        public Dictionary<uint, string> SalesLedgers { get; } = new Dictionary<uint, string>();
        public bool AllowSalesLedgerSelection { get; }

        public Dictionary<uint, string> PurchaseLedgers { get; } = new Dictionary<uint, string>();
        public bool AllowPurchaseLedgerSelection { get; }

        public bool AllowDateOverride { get; }

        public ObservableCollection<IMenuItemLineModel> AutoCompleteItems { get; }
        public DateTime SelectedDate
        {
            get => _selectedDate;
            set
            {
                // Because of this equality check, a date that arrives back through the provider's
                // change event is not written to the provider again.
                if (value == _selectedDate)
                    return;
                SetProperty(ref _selectedDate, value);
                _systemDateProvider.SystemDate = value;
            }
        }

        public string SelectedCompany
        {
            get => _selectedCompany;
            set
            {
                // The comparison ignores case, so picking "abc" while "ABC" is loaded does not
                // trigger a swap.
                if (string.Compare(value, _selectedCompany, StringComparison.CurrentCultureIgnoreCase) == 0)
                    return;
                
                _companyChanger.SwapToCompany(value);
            }
        }    
        
        public uint SelectedLedger
        {
            get => _selectedSalesLedger;
            set
            {
                // Returning early on an unchanged value stops the provider's change event from
                // feeding the same ledger back into the provider.
                if (value == _selectedSalesLedger)
                    return;
                SetProperty(ref _selectedSalesLedger, value);
                _selectedSalesLedgerProvider.SalesLedger = value;
            }
        }
        
        public uint SelectedPurchaseLedger
        {
            get => _selectedPurchaseLedger;
            set
            { 
                if (value == _selectedPurchaseLedger)
                    return;
                SetProperty(ref _selectedPurchaseLedger, value);
                _selectedPurchaseLedgerProvider.PurchaseLedger = value;
            }
        }

        public IMenuItemLineModel SelectedAutoCompleteItem
        {
            get=>_selectedAutoCompleteItem;
            set => SetProperty(ref _selectedAutoCompleteItem, value);
        }
        
        public ICommand OpenAutoCompleteItemCommand { get; }
        public ICommand ProvideFeedbackCommand { get; }

        public QuickLaunchViewModel(ICompanySelectPackageExcluder packageExcluder,
            ICompanyParametersProvider companyParameters, CompanyContext companyContext,
            ISystemPackageFinder systemPackageFinder, IApplicationTerminator applicationTerminator,
            ISldService sldService, IPldService pldService, ISelectedSalesLedgerProvider selectedSalesLedgerProvider,
            ISelectedPurchaseLedgerProvider selectedPurchaseLedgerProvider, ISystemDateProvider systemDateProvider,
            IMenuService menuService, MenuTreeModel menuTreeModel, UserContext userContext,
            IPackageProvider packageProvider, IDialogService dialogService, ICompanyChanger companyChanger, IEventAggregator eventAggregator)
        {
            _systemPackageFinder = systemPackageFinder;
            _applicationTerminator = applicationTerminator;

            _selectedSalesLedgerProvider = selectedSalesLedgerProvider;
            _selectedPurchaseLedgerProvider = selectedPurchaseLedgerProvider;
            _systemDateProvider = systemDateProvider;
            
            _menuService = menuService;
            _dialogService = dialogService;
            _companyChanger = companyChanger;
            _eventAggregator = eventAggregator;

            // Each Allow flag is the inverse of the user's matching disable flag, and both ledger
            // flags are also off whenever the loaded package is payroll.
            var user = userContext.User;
            
            AllowCompanySelection = !user.IsDisableCompanyChange;
            AllowSalesLedgerSelection = !packageProvider.LoadedPackage.IsPayroll && !user.IsDisableSalesLedgerChange;
            AllowPurchaseLedgerSelection = !packageProvider.LoadedPackage.IsPayroll && !user.IsDisablePurchaseLedgerChange;
            AllowDateOverride = !user.IsDisableSystemDateChange;

            foreach (var pair in companyParameters.GetDictionary())
            {
                Company company = pair.Key;
                CompanyParametersModel comparam = pair.Value;

                // Companies whose package the excluder rejects are left out. Dictionary.Add throws
                // if two companies upper-case to the same id.
                if (!packageExcluder.IsExcluded(comparam.Package))
                {
                    // Example: id "abc" with name "Sales  " gives key "ABC" and label "ABC
                    // (Sales)", while a blank name gives the label "ABC".
                    if (string.IsNullOrWhiteSpace(comparam.Name))
                        Companies.Add(company.ToString().ToUpper(), company.ToString().ToUpper());
                    else
                        Companies.Add(company.ToString().ToUpper(),
                            company.ToString().ToUpper() + " (" + comparam.Name.TrimEnd() + ")");
                }
            }

            // Written straight to the field, so the company changer is not called during
            // construction.
            _selectedCompany = companyContext.LoadedCompany.CompanyId;

            // Payroll packages skip ledger loading, which leaves both ledger dictionaries empty
            // and both selected ledgers at zero.
            if (!packageProvider.LoadedPackage.IsPayroll)
            {
                Company SLCompany = _systemPackageFinder.FindFirstAccountsSystem();

                // When no accounts system is found, ledger selection is switched off even if the
                // user is allowed it.
                if (SLCompany is null)
                {
                    AllowSalesLedgerSelection = false;
                    AllowPurchaseLedgerSelection = false;
                }
                else
                {
                    foreach (var sla in sldService.ReadAll(SLCompany))
                        SalesLedgers.Add(sla.RandomRecordNumber, sla.Des);

                    // The lowest record number becomes the starting ledger: keys 3, 1 and 7 give
                    // 1. Min throws InvalidOperationException when the service returns no ledgers,
                    // so at least one must exist.
                    _selectedSalesLedger = SalesLedgers.Min(l => l.Key);
                    // Pushed to the provider before the handler below is attached, so this first
                    // write cannot reach that handler.
                    _selectedSalesLedgerProvider.SalesLedger = _selectedSalesLedger;
                    _selectedSalesLedgerProvider.SalesLedgerChanged += (sender, args) =>
                    {
                        SelectedLedger = args.Ledger;
                    };

                    // Disposed straight after its ledgers are read, and the purchase-ledger
                    // service is handled the same way below.
                    sldService.Dispose();

                    foreach (var pla in pldService.ReadAll(SLCompany))
                        PurchaseLedgers.Add(pla.RandomRecordNumber, pla.Des);

                    _selectedPurchaseLedger = PurchaseLedgers.Min(l => l.Key);
                    _selectedPurchaseLedgerProvider.PurchaseLedger = _selectedPurchaseLedger;
                    _selectedPurchaseLedgerProvider.PurchaseLedgerChanged += (sender, args) =>
                    {
                        SelectedPurchaseLedger = args.Ledger;
                    };

                    pldService.Dispose();
                }
            }

            // Set on the field only, so the date provider is not written at start-up; later
            // changes from the provider arrive through the handler below.
            _selectedDate = DateTime.Now;

            _systemDateProvider.SystemDateChanged += (sender, args) =>
            {
                if (args.SystemDate != SelectedDate)
                    SelectedDate = args.SystemDate;
            };

            AutoCompleteItems = new ObservableCollection<IMenuItemLineModel>(CreateFlatLineModels(menuTreeModel));
            // The command has no can-execute test, so CanExecute is always true and the type check
            // in the handler does the gating.
            OpenAutoCompleteItemCommand = new DelegateCommand(ExecuteOpenAutoCompleteItem);
        }

        void ExecuteOpenAutoCompleteItem()
        {
            // Only a MenuTreeLineModel selection runs; null or any other line type does nothing.
            if (SelectedAutoCompleteItem is MenuTreeLineModel item)
            {
                _menuService.RunItem(item);

                _eventAggregator.GetEvent<SynchroniseMenuTreeEvent>().Publish(new SynchroniseMenuTreeEvent
                {
                    SynchroniseMenuTree = item.Description
                });
                
                // Clearing the selection means a repeated Enter or Tab does nothing until a new
                // item is picked.
                SelectedAutoCompleteItem = null;
            }
        }

        private IEnumerable<IMenuItemLineModel> CreateFlatLineModels(MenuTreeModel treeModel)
        {
            List<IMenuItemLineModel> lines = new List<IMenuItemLineModel>();
            
            ExtractLines(treeModel.Lines, lines);
            
            // Shortest descriptions come first, so "Run" (3) sorts before "Reports" (7), and
            // because OrderBy is stable, equal lengths keep tree order. The cast holds because
            // ExtractLines adds only MenuTreeLineModel instances.
            return lines.OrderBy(x=>((MenuTreeLineModel)x).Description.Length);
        }
        
        void ExtractLines(List<IMenuItemModel> items, List<IMenuItemLineModel> lines)
        {
            // Walks the tree depth-first: lines are appended in tree order, sub-trees are
            // descended into where they appear, and items of any other type are dropped.
            foreach (var item in items)
            {
                if (item is MenuTreeLineModel menuTree)
                    lines.Add(menuTree);
                else if (item is MenuTreeModel subTree)
                    ExtractLines(subTree.Lines, lines);
            }
        }
    }
}
