/*
 * Backs the confirmation dialog for copying the system. Its two commands close the dialog by
 * raising RequestClose, with OK for entering the system and Cancel otherwise. The code that opened
 * the dialog acts on that result. No dialog parameters are read, and closing is never blocked.
 */
using System;
using System.Windows.Input;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
    public class CopySystemConfirmationViewModel : BindableBase, IDialogAware
    {
        private readonly IEventAggregator _eventAggregator;

        public ICommand EnterSystemCommand { get; }

        public ICommand CancelCommand { get; }

        public CopySystemConfirmationViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            EnterSystemCommand = new DelegateCommand(ExecuteEnterSystem);
            CancelCommand = new DelegateCommand(ExecuteCancel);

            Title = "Copy System";
        }


        private void ExecuteCancel()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.Cancel));
        }

        private void ExecuteEnterSystem()
        {
            RaiseRequestClose(new DialogResult(ButtonResult.OK));
        }


        #region IDialogAware implementation

        public bool CanCloseDialog()
        {
            return true;
        }

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
        }

        /// <summary>
        /// Set once in the constructor and read by the dialog host for the window caption.
        /// </summary>
        public string Title { get; }

        public event Action<IDialogResult> RequestClose;

        /// <summary>
        /// With no subscriber attached, the null-conditional call does nothing instead of throwing.
        /// </summary>
        protected virtual void RaiseRequestClose(IDialogResult dialogResult)
        {
            RequestClose?.Invoke(dialogResult);
        }
        #endregion
    }
}
