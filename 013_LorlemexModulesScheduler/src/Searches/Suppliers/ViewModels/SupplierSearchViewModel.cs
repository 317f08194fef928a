/*
 * Backs the supplier search screen by reusing the generic search base with a header built for the
 * "suppliers" search, then adding supplier-specific actions. Opening the selected row launches an
 * external program with a text reference made from the company id, ledger and account number.
 * Creating a supplier is handed to the program launcher. Dragging a row packs an accounts shortcut
 * for that supplier into a Telerik drag payload, keyed by the shortcut's type name.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Searches.Providers;
using Lorlemex.Modules.Scheduler.Searches.Services;
using Lorlemex.Modules.Scheduler.Searches.Suppliers.Models;
using Lorlemex.Modules.Scheduler.Searches.ViewModels;
using Lorlemex.Pda;
using Lorlemex.Pda.Accounts.Acco311c;
using Prism.Commands;
using Serilog;
using Telerik.Windows.DragDrop;

namespace Lorlemex.Modules.Scheduler.Searches.Suppliers.ViewModels;

public class SupplierSearchViewModel : SearchViewModel<SupplierSearchModel, SupplierSearchSettings>, IDragAware
{
    private readonly IShortcutFactory _shortcutFactory;
    private readonly LorlemexHome _lorlemexHome;
    private readonly CompanyContext _companyContext;
    private readonly IProgramLauncher _programLauncher;
    
    public ICommand CreateSupplierCommand { get; }
    
	/// <summary>
	/// The search name "suppliers" passed to the header is what the base class uses to locate the
	/// search-wide default grid layout file.
	/// </summary>
	public SupplierSearchViewModel(ISearchService<SupplierSearchModel> searchService,
									ISearchSettingsReaderWriter searchSettingsReaderWriter,
		                            IShortcutFactory shortcutFactory,
		                            LorlemexHome lorlemexHome,
		                            CompanyContext companyContext,
		                            IProgramLauncher programLauncher,
									IPaneConfigurationPathLocator paneConfigurationPathLocator,
		                            ISearchConfigurationPathLocator searchConfigurationPathLocator,
		                            IGridViewPersistenceService gridViewPersistenceService,
		                            IApplicationProvider applicationProvider,
		                            ILogger logger) 
                    : base(new SearchHeaderViewModel<SupplierSearchModel, SupplierSearchSettings>(searchService, searchSettingsReaderWriter, applicationProvider, "suppliers"),
                            paneConfigurationPathLocator,
                            searchConfigurationPathLocator,
                            gridViewPersistenceService,
                            logger)
	{
        _shortcutFactory = shortcutFactory;
        _lorlemexHome    = lorlemexHome;
        _companyContext  = companyContext;
        _programLauncher = programLauncher;
        
        CreateSupplierCommand = new DelegateCommand(ExecuteCreateSupplier);
	}
	
	private void ExecuteCreateSupplier()
	{
		_programLauncher.SupplierCreate();
	}

    /// <summary>
    /// The base wires OpenCommand to observe SelectedItem, so this check re-runs on every selection
    /// change and keeps Open disabled until a row is picked.
    /// </summary>
    protected override bool CanExecuteOpen()
    {
        return SearchHeaderViewModel.SelectedItem != null;
    }

    protected override void ExecuteOpen()
    {
        // The ledger is shown one-based and padded to two digits: ledger 0 gives "01" and 8 gives
        // "09"; from 9 upward no pad is added, so 9 gives "10". Account 1234 on ledger 2 yields
        // "03/1234".
        string MakeReference(byte ledger, uint account)
        {
            string ledgerRef = (ledger >= 9)? (ledger + 1).ToString(): ("0" + (ledger + 1).ToString());
	
            return ledgerRef + '/' + account.ToString();
        }

        // The null-forgiving access relies on CanExecuteOpen having required a selection.
        var model = SearchHeaderViewModel.SelectedItem!;
        
        // The executable name is appended directly, so the home path is expected to end with a
        // directory separator.
        var diplatPath = _lorlemexHome.Path + "axislink.exe";
        var reference  = _companyContext.LoadedCompany.CompanyId + " SUP " + MakeReference((byte)model.Ledger, (uint)model.AccountNumber);
        
        using var process = new Process();
        
        process.StartInfo.UseShellExecute = true;
        process.StartInfo.FileName        = diplatPath;
        process.StartInfo.Arguments       = reference;
			        
        process.Start();
    }

    public void DragInitialize(object sender, DragInitializeEventArgs e, DataTemplate dataTemplate)
    {
        var dataContext = ((FrameworkElement)e.OriginalSource).DataContext;
        // Rows whose data context is not a supplier leave the event unhandled, so no drag starts
        // from them.
        if (dataContext is not SupplierSearchModel supplier) return;

        var entryPoint = new EntryPoint2((byte)supplier.Ledger, (uint)supplier.AccountNumber);
        
        var shortcut = _shortcutFactory.MakeShortcut<EntryPoint2>(new Lorlemex.Parameters.Package(Lorlemex.Parameters.Package.PackageType.Lorlemex), ShortcutType.Accounts, "ACCO311C", (ushort)EntryPoint.Operator, 'U', "Supplier " + supplier.Description, entryPoint);
       
        var payload = DragDropPayloadManager.GeneratePayload(null);
        // A drop target must ask the payload for the shortcut's runtime full type name to get it
        // back.
        payload.SetData(shortcut.GetType().FullName, shortcut);

        e.AllowedEffects = DragDropEffects.All;
        e.Data           = payload;
        // The drag visual renders the supplier through the row template it is given, so the
        // dragged image looks like the grid row.
        e.DragVisual     = new ContentControl { Content = dataContext, ContentTemplate = dataTemplate };
        e.Handled        = true;
    }
}
