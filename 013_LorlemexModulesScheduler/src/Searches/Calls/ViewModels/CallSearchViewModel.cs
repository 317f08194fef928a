/*
 * Backs the call search pane by passing a search header scoped to "calls" and the persistence and
 * path services to the shared search view model. Opening a selected call starts an external
 * program from the home path, passing the loaded company id, the literal " CON " and the call
 * reference as arguments. Dragging a call row places a shortcut model in the drag payload and
 * shows the row through the supplied data template as the drag visual.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Calls.ViewModels
{
  using Lorlemex.Modules.Scheduler.Searches.Calls.Models;
  using Lorlemex.Modules.Scheduler.Searches.ViewModels;
  using Lorlemex.Modules.Scheduler.Searches.Services;
  using Lorlemex.Kernel.Shortcuts;
  using Lorlemex.Kernel;
  using System.Diagnostics;
  using Telerik.Windows.DragDrop;
  using System.Windows.Controls;
  using System.Windows;
  using Serilog;
  using Lorlemex.Infrastructure;
  using Lorlemex.Pda.Accounts.Acco211d;
  using Lorlemex.Parameters;
  using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services;
  using Lorlemex.Modules.Scheduler.Searches.Providers;

  /// <summary>
  /// A view model representing the contents of a call search.
  /// </summary>
  public class CallSearchViewModel : 
    SearchViewModel<CallSearchModel, CallSearchSettings>,
    IDragAware
  {
    private readonly IShortcutFactory _shortcutFactory;
    private readonly LorlemexHome _lorlemexHome;
    private readonly CompanyContext _companyContext;

    /// <summary>
    /// Initializes a new instance of the
    /// <see cref="CallSearchViewModel"/> class.
    /// </summary>
    public CallSearchViewModel(
      ISearchService<CallSearchModel> searchService,
      ISearchSettingsReaderWriter searchSettingsReaderWriter,
      IShortcutFactory shortcutFactory,
      LorlemexHome lorlemexHome,
      CompanyContext companyContext,
      IPaneConfigurationPathLocator paneConfigurationPathLocator,
      ISearchConfigurationPathLocator searchConfigurationPathLocator,
      IGridViewPersistenceService persistanceService,
      IApplicationProvider applicationProvider,
      ILogger logger)
      : base(new SearchHeaderViewModel<CallSearchModel, CallSearchSettings>(
        searchService, searchSettingsReaderWriter, applicationProvider, "calls"),
             paneConfigurationPathLocator, searchConfigurationPathLocator, persistanceService, logger)
    {
      this._shortcutFactory = shortcutFactory;
      this._lorlemexHome = lorlemexHome;
      this._companyContext = companyContext;
    }

    protected override bool CanExecuteOpen()
    {
      // ExecuteOpen reads SelectedItem.Reference, so opening is enabled only while a row is
      // selected.
      return this.SearchHeaderViewModel.SelectedItem != null; 
    }

    protected override void ExecuteOpen()
    {
      // The file name is appended straight to Path with no separator, so Path is expected to end
      // with one.
      string executable = this._lorlemexHome.Path + "axislink.exe";
      // For company "C1" and reference 42, the arguments become "C1 CON 42".
      string arguments =
        this._companyContext.LoadedCompany.CompanyId
        + " CON "
        + this.SearchHeaderViewModel.SelectedItem.Reference;

      // Disposing the Process object after Start only releases this handle; the launched program
      // keeps running.
      using (Process process = new Process())
      {
        process.StartInfo.UseShellExecute = true;
        process.StartInfo.FileName = executable;
        process.StartInfo.Arguments = arguments;
        process.Start();
      }
    }

    public void DragInitialize(object sender, DragInitializeEventArgs args, DataTemplate dataTemplate)
    {
      // The cast throws if the drag source is not a FrameworkElement; the row's DataContext
      // carries the item being dragged.
      var context = ((FrameworkElement)args.OriginalSource).DataContext;
      var callSearch = context as CallSearchModel;
      
      // Rows that are not calls leave the event unhandled and the drag arguments untouched.
      if (callSearch == null)
      {
        return;
      }

      var payload =
        Telerik.Windows.DragDrop.DragDropPayloadManager.GeneratePayload(null);

      try
      {
        // The entry point carries the call reference, which the shortcut below wraps together with
        // its package, function, number and 'U' flag, under the title "Call <reference>".
        EntryPoint16 entryPoint = new EntryPoint16(callSearch.Reference);
        ShortcutModel shortcutModel = this._shortcutFactory.MakeShortcut<EntryPoint16>(
          new Package("ACC"),
          ShortcutType.ShortcutFunction,
          "ACCO211D",
          16,
          'U',
          "Call " + callSearch.Reference,
          entryPoint);

        // The data is keyed by the shortcut's full type name, so a drop target has to ask for that
        // same format to get the model back.
        payload.SetData(shortcutModel.GetType().FullName, shortcutModel);
      }
      catch (System.Exception exception)
      {
        // Any failure while building the shortcut is shown to the user, and the drag is cancelled
        // before a payload or visual is set.
        System.Windows.MessageBox.Show(exception.Message);

        args.Cancel = true;
        return;
      }

      args.AllowedEffects = System.Windows.DragDropEffects.Copy | System.Windows.DragDropEffects.Move | System.Windows.DragDropEffects.Scroll;
      args.Data = payload;
      args.DragVisual = new ContentControl()
      {
        Content = context,
        ContentTemplate = dataTemplate
      };

      // Marking the event handled happens only after the payload, effects and visual are all set.
      args.Handled = true;
    }
  }
}
