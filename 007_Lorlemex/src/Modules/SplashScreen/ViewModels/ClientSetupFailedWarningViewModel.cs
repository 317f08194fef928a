/*
 * Dialog view model for the client-setup-failure warning. Its only action, EnterSystemCommand,
 * closes the dialog with ButtonResult.OK through RequestClose. It ignores the open parameters and
 * always allows closing.
 */
using System;
using System.Windows.Input;
using Prism.Commands;
using Prism.Events;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.SplashScreen.ViewModels;

/// <summary>
/// ClientSetupFailedWarningView view model.
/// </summary>
public class ClientSetupFailedWarningViewModel : IDialogAware
{
    private readonly IEventAggregator _eventAggregator;

    public ICommand EnterSystemCommand  { get; }

    public ClientSetupFailedWarningViewModel( IEventAggregator eventAggregator )
    {
        _eventAggregator = eventAggregator;

        Title = "Client Setup Failed";

        EnterSystemCommand = new DelegateCommand( ExecuteEnterSystem );
    }

    private void ExecuteEnterSystem()
    {
        RaiseRequestClose( new DialogResult( ButtonResult.OK ) );
    }
    
    public bool CanCloseDialog() => true;
    public void OnDialogClosed() {}

    public void OnDialogOpened( IDialogParameters parameters ) { }

    public string Title { get; }

    public event Action<IDialogResult> RequestClose;

    /// <summary>
    /// Prism's dialog service subscribes to RequestClose. Without a subscriber, the
    /// null-conditional call does nothing and the dialog stays open.
    /// </summary>
    protected virtual void RaiseRequestClose( IDialogResult dialogResult )
    {
        RequestClose?.Invoke( dialogResult );
    }
}
