/*
 * When the startup parameters carry no company id, shows the company selection dialog on a
 * dedicated STA thread with its own dispatcher and blocks the initializing thread until the dialog
 * closes. Confirming stores the chosen id in the shared StartupParameters instance. A cancel, or
 * any result other than OK, throws OperationCanceledException.
 */
using System.Windows.Threading;
using Lorlemex.Infrastructure.Services.Dialogs;
using Lorlemex.Modules.CompanySelect.Views;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Services.Dialogs;

// ReSharper disable Wpf.MissingApartmentStateAttribute

namespace Lorlemex.Modules.CompanySelect;

public partial class CompanySelectModule : IModule
{
    private readonly StartupParameters _startupParameters;

    public CompanySelectModule(StartupParameters startupParameters)
    {
        _startupParameters = startupParameters;
    }
    public void OnInitialized(IContainerProvider containerProvider)
    {
        if (!ShouldRun())
        {
            return;
        }

        // Two events order the threads: dispatcherReadyEvent makes sure dispatcher is assigned
        // before BeginInvoke uses it, and companySelectFinished holds this thread until the dialog
        // callback has run.
        var companySelectFinished = new ManualResetEvent(false);
        var allowEntry = false;
        Dispatcher dispatcher = null;
        var dispatcherReadyEvent = new ManualResetEvent(false);

        var thread = new Thread(() =>
        {
            dispatcher = Dispatcher.CurrentDispatcher;
            dispatcherReadyEvent.Set();
            // Dispatcher.Run blocks the new thread and pumps its messages until InvokeShutdown is
            // called below.
            Dispatcher.Run();
        });

        thread.SetApartmentState(ApartmentState.STA);
        thread.Name = "Company Select Thread";
        // Marked as background so a dialog thread that is still running does not keep the process
        // alive.
        thread.IsBackground = true;
        thread.Start();

        dispatcherReadyEvent.WaitOne();

        dispatcher?.BeginInvoke(new Action(() =>
        {
            containerProvider.Resolve<LorlemexDialogService>().ShowDialog(nameof(CompanySelectView), null, result =>
            {
                if (result.Result == ButtonResult.OK)
                {
                    if (!result.Parameters.ContainsKey("company"))
                    {
                        // An OK result that has no "company" entry is treated as a failure rather
                        // than as an empty selection.
                        throw new Exception("Failed to retrieve selected company");
                    }

                    _startupParameters.CompanyId = result.Parameters.GetValue<string>("company");
                    allowEntry = true;
                }

                companySelectFinished.Set();
            }, (System.Windows.Window)null); // no owner: the shell belongs to another thread
        }));

        companySelectFinished.WaitOne();

        // Once the result is known, this ends the dialog thread's message loop, which lets that
        // thread finish.
        dispatcher?.InvokeShutdown();

        if (!allowEntry)
        {
            throw new OperationCanceledException("Company select abandoned");
        }
    }
    private bool ShouldRun()
    {
        // Returns true only when CompanyId is null, empty or whitespace, so an id set beforehand
        // skips the dialog.
        return string.IsNullOrWhiteSpace(_startupParameters.CompanyId);
    }
}
