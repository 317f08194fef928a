/*
 * Runs a Prism dialog for choosing the new or old scheduler. The caller passes the current choice
 * under the key "useNew" when opening the dialog. OK returns the possibly edited choice under the
 * same key, and Cancel returns no parameters.
 */
using System;
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Scheduler.SchedulerPreference.Dialogs.ViewModels
{
    public class SchedulerPreferenceViewModel : BindableBase, IDialogAware
    {
        public string Title => "Scheduler Preference";

        private bool _isUseNew;

        public bool IsUseNewScheduler
        {
            get { return _isUseNew; }
            set { SetProperty(ref _isUseNew, value); }
        }
        public ICommand OkCommand { get; }
        public ICommand CancelCommand { get; }

        public SchedulerPreferenceViewModel()
        {
            OkCommand = new DelegateCommand(ExecuteOk);
            CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        private void ExecuteCancel()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.Cancel));
        }

        private void ExecuteOk()
        {
            DialogParameters parameters = new DialogParameters();
            // The caller must read this same key from the dialog result, and the value stored is a
            // bool.
            parameters.Add("useNew", IsUseNewScheduler);

            RaiseRequestClose(new DialogResult(ButtonResult.OK, parameters));
        }

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // If the parameters or the key are missing, the property keeps its default of false.
            // The stored value must be convertible to bool for GetValue to succeed.
            if (parameters != null && parameters.ContainsKey("useNew"))
            {
                IsUseNewScheduler = parameters.GetValue<bool>("useNew");
            }
        }

        public event Action<IDialogResult> RequestClose;

        protected void RaiseRequestClose(IDialogResult result)
        {
            // With no subscriber attached, for example when the view model is used outside the
            // dialog service, the close request is ignored.
            RequestClose?.Invoke(result);
        }
    }
}
