/*
 * View model for the stock search pane. It passes the search service and settings to a search
 * header tagged "stock", and the base class receives that header. It adds three actions on stock
 * rows. A create command hands off to the program launcher. Opening the selected row starts an
 * external executable with the company and stock reference. Dragging a row builds an application
 * shortcut for that stock and puts it in the drag payload. The selected item in the header is the
 * state that the open action relies on.
 */
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
using Lorlemex.Modules.Scheduler.Searches.Providers;
using Lorlemex.Modules.Scheduler.Searches.Stock.Models;
using Lorlemex.Modules.Scheduler.Searches.ViewModels;
using Lorlemex.Parameters;
using Lorlemex.Pda;
using Lorlemex.Pda.Accounts.Acco511d;
using Prism.Commands;
using Serilog;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Telerik.Windows.DragDrop;
using Lorlemex.Modules.Scheduler.Searches.Services;
using IProgramLauncher = Lorlemex.Pda.IProgramLauncher;
using System.Xml.XPath;

namespace Lorlemex.Modules.Scheduler.Searches.Stock.ViewModels
{
    /// <summary>
    /// Also implements IDragAware, so row drags in the view call DragInitialize to set up the
    /// payload and the drag visual.
    /// </summary>
    public class StockSearchViewModel : SearchViewModel<StockSearchModel, StockSearchSettings>, IDragAware
    {
        private readonly IShortcutFactory _shortcutFactory;
        private readonly LorlemexHome _lorlemexHome;
        private readonly CompanyContext _companyContext;
        private readonly IProgramLauncher _programLauncher;

        public ICommand CreateStockCommand { get; }
        
        public StockSearchViewModel(ISearchService<StockSearchModel> searchService,
            ISearchSettingsReaderWriter searchSettingsReaderWriter,
            IShortcutFactory shortcutFactory,
            LorlemexHome lorlemexHome,
            CompanyContext companyContext,
            IProgramLauncher programLauncher,
            IPaneConfigurationPathLocator paneConfigurationPathLocator,
            ISearchConfigurationPathLocator searchConfigurationPathLocator,
            IGridViewPersistenceService gridViewPersistenceService,
            IApplicationProvider applicationProvider,
            ILogger logger
        ) : base(
            new SearchHeaderViewModel<StockSearchModel, StockSearchSettings>(searchService, searchSettingsReaderWriter, applicationProvider, "stock"),
            paneConfigurationPathLocator,
            searchConfigurationPathLocator,
            gridViewPersistenceService,
            logger)
        {
            _shortcutFactory = shortcutFactory;
            _lorlemexHome = lorlemexHome;
            _companyContext = companyContext;
            _programLauncher = programLauncher;

            // The command has no can-execute check, so creating stock is available even when no
            // row is selected.
            CreateStockCommand = new DelegateCommand(ExecuteCreateStock);
        }

        private void ExecuteCreateStock()
        {
            _programLauncher.StockCreate();
        }

        /// <summary>
        /// Open is only possible while the header has a selected stock row, because ExecuteOpen
        /// reads that row's StockReference.
        /// </summary>
        protected override bool CanExecuteOpen()
        {
            return SearchHeaderViewModel.SelectedItem != null;
        }

        protected override void ExecuteOpen()
        {
            // The executable name is joined straight onto the home path, so that path must already
            // end with a directory separator.
            var path = _lorlemexHome.Path + "axislink.exe";
            // Builds the command line from the company id, a fixed STK token and the stock
            // reference, separated by spaces; for example, company 7 and reference ABC100 give "7
            // STK ABC100".
            var arguments = _companyContext.LoadedCompany.CompanyId + " STK " + SearchHeaderViewModel.SelectedItem.StockReference;

            using var process = new Process();

            // Shell execute lets the operating system start the file, rather than creating the
            // process directly from the image.
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = path;
            process.StartInfo.Arguments = arguments;

            // Disposing the Process object at the end of the method releases only the handle; the
            // started program keeps running.
            process.Start();
        }

        public void DragInitialize(object sender, DragInitializeEventArgs e, DataTemplate dataTemplate)
        {
            // ----- Create Stock Shortcut -----
            
            var obj = ((FrameworkElement)e.OriginalSource).DataContext;

            // The row's data context must be a stock model; otherwise the method returns without
            // setting any drag data or marking the event handled.
            if (obj == null || !(obj is StockSearchModel stock))
            {
                return;
            }

            var entryPoint = new EntryPoint5(stock.StockReference);

            // The payload is created before the shortcut, so it exists for the error path as well.
            var payload = DragDropPayloadManager.GeneratePayload(null);
            try
            {
                // The shortcut's label is "Stock " followed by the reference, and it carries an
                // entry point built from the same reference.
                var shortcut = _shortcutFactory.MakeShortcut<EntryPoint5>(
                    new Package(Package.PackageType.Standard),
                    ShortcutType.Application,
                    "ACCO511D",
                    5,
                    'U',
                    "Stock " + stock.StockReference,
                    entryPoint
                );

                // The shortcut is stored under its runtime type's full name as the data format
                // key, so a drop target must ask for that name to read it back.
                payload.SetData(shortcut.GetType().FullName, shortcut);
            }
            catch (Exception exception)
            {
                // If the factory throws, the user sees the message and the drag is flagged as
                // cancelled.
                MessageBox.Show(exception.Message);
                e.Cancel = true;
            }


            e.AllowedEffects = DragDropEffects.All;
            e.Data = payload;
            // The drag image reuses the row's data with the supplied template, so it looks like
            // the dragged row.
            e.DragVisual = new ContentControl() { Content = obj, ContentTemplate = dataTemplate };
            e.Handled = true;
        }
    }
}
