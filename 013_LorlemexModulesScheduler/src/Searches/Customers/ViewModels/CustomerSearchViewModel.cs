/*
 * Provides the customer search pane. It builds a search header for "customers" and passes it to
 * the shared search base, together with the path locators, grid persistence and logger. On top of
 * that base it adds three things: a command that opens customer creation, an open action that
 * starts a customer enquiry for the selected row, and drag support that turns the dragged row into
 * a shortcut payload.
 */
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Searches.Customers.Models;
using Lorlemex.Modules.Scheduler.Searches.Providers;
using Lorlemex.Modules.Scheduler.Searches.ViewModels;
using Lorlemex.Parameters;
using Lorlemex.Pda;
using Lorlemex.Pda.Accounts.Acco211d;
using Prism.Commands;
using Serilog;
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.DragDrop;
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Searches.Customers.ViewModels
{
    public class CustomerSearchViewModel : SearchViewModel<CustomerSearchModel, CustomerSearchSettings>, IDragAware
    {
        /// <summary>
        /// Builds the shortcut object that is carried as drag data in DragInitialize.
        /// </summary>
        private readonly IShortcutFactory _shortcutFactory;
        /// <summary>
        /// Used by the create command and by the open action, so both go out through the launcher.
        /// </summary>
        private readonly IProgramLauncher _programLauncher;

        public ICommand CreateCustomerCommand { get; }

        public CustomerSearchViewModel(
            Searches.Services.ISearchService<CustomerSearchModel> searchService, 
            Searches.Services.ISearchSettingsReaderWriter searchSettingsReaderWriter,
            IShortcutFactory shortcutFactory, 
            IProgramLauncher programLauncher, 
            IPaneConfigurationPathLocator paneConfigurationPathLocator, 
            ISearchConfigurationPathLocator searchConfigurationPathLocator, 
            IGridViewPersistenceService persistanceService,
            IApplicationProvider applicationProvider,
            ILogger logger)
            : base(
                  new SearchHeaderViewModel<CustomerSearchModel, CustomerSearchSettings>(
                      searchService, 
                      searchSettingsReaderWriter,
                      applicationProvider,
                      "customers"),
                  paneConfigurationPathLocator,
                  searchConfigurationPathLocator,
                  persistanceService,
                  logger)
        {
            _shortcutFactory = shortcutFactory;
            _programLauncher = programLauncher;

            // The command is built without a can-execute delegate, so Prism's DelegateCommand
            // treats it as always executable.
            CreateCustomerCommand = new DelegateCommand(ExecuteCreateCustomer);
        }

        private void ExecuteCreateCustomer()
        {
            _programLauncher.CustomerCreate(true, true);
        }

        public void DragInitialize(object sender, DragInitializeEventArgs e, DataTemplate dataTemplate)
        {
            // The row being dragged is found through the data context of the element where the
            // drag began.
            var model = ((FrameworkElement)e.OriginalSource).DataContext;
            var customerSearchModel = model as CustomerSearchModel;
            // If that data context is not a customer row, the method returns before touching the
            // event, so this handler starts no drag.
            if (customerSearchModel == null) return;
            var entryPoint = new EntryPoint11(customerSearchModel.Ledger, customerSearchModel.AccountNumber);
            // The payload is created first and is only filled once the shortcut has been built.
            var payload = DragDropPayloadManager.GeneratePayload(null);
            try
            {
                var shortcut = _shortcutFactory.MakeShortcut<EntryPoint11>(
                    new Package(Package.PackageType.UserPackage),
                    ShortcutType.CustomerGeneral,
                    "ACCO211D",
                    11,
                    'U',
                    $"Customer {customerSearchModel.Description}",
                    entryPoint
                    );
                // The shortcut is stored under its runtime type's full name, so a drop target has
                // to ask for the data by that key.
                payload.SetData(shortcut.GetType().FullName, shortcut);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // If building the shortcut fails, the user sees the message and the drag is
                // cancelled, so no empty payload is dragged.
                e.Cancel = true;
                return;
            }

            e.AllowedEffects = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
            e.Data = payload;
            // The drag image is the caller's template applied to the row, so what is dragged looks
            // like the row itself.
            e.DragVisual = new ContentControl
            {
                Content = model,
                ContentTemplate = dataTemplate
            };
            e.Handled = true;
        }

        protected override bool CanExecuteOpen()
        {
            // ExecuteOpen reads SelectedItem without a null check, so it relies on this guard to
            // run only when a row is selected.
            return SearchHeaderViewModel.SelectedItem != null;
        }

        protected override void ExecuteOpen()
        {
            // The enquiry is opened by ledger and account number, the same pair the drag entry
            // point uses.
            _programLauncher.CustomerEnquiry(
                SearchHeaderViewModel.SelectedItem.Ledger,
                SearchHeaderViewModel.SelectedItem.AccountNumber);
        }
    }
}
