/*
 * Backs an error dialog opened through Prism's dialog service. On opening, it copies the optional
 * error text and title from the dialog parameters into bindable properties. The exit command
 * raises RequestClose with an Abort result. Closing is never refused, and nothing happens when the
 * dialog closes.
 */
using System;
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Infrastructure.ViewsModels
{
    /// <summary>
    /// Dialog that shows an error given in the "ErrorMessage" parameter, headed by the "Title"
    /// parameter. The only way out is Exit, which closes with Abort.
    /// </summary>
    public class ErrorViewModel : BindableBase, IDialogAware
    {
        /// <summary>
        /// Stays as the heading when the caller passes no Title parameter.
        /// </summary>
        private string _title = "Error";
        private string _errorMessage;

        public ErrorViewModel()
        {
            ExitSystemCommand = new DelegateCommand(ExecuteExitSystem);
        }

        public event Action<IDialogResult> RequestClose;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        public ICommand ExitSystemCommand { get; }

        public bool CanCloseDialog() => true;

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            if (parameters == null)
            {
                // With no parameters, the title stays "Error" and the message stays null.
                return;
            }

            if (parameters.ContainsKey("ErrorMessage"))
            {
                // A key that is present but holds null sets the message to null.
                ErrorMessage = parameters.GetValue<string>("ErrorMessage");
            }

            if (parameters.ContainsKey("Title"))
            {
                Title = parameters.GetValue<string>("Title");
            }
        }

        private void ExecuteExitSystem()
        {
            // The caller gets ButtonResult.Abort. Nothing is raised if no handler is attached.
            RequestClose?.Invoke(new DialogResult(ButtonResult.Abort));
        }
    }
}
