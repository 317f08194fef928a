/*
 * Backs a Prism dialog with a fixed title whose only action, the enter command, closes it with an
 * OK result. It reads no parameters and always allows closing.
 */
using System;
using System.Windows.Input;
using Prism.Commands;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
	public class SystemSuccessfullyCreatedViewModel : IDialogAware
	{
		public string Title { get; } = "SYSTEM INITIALISED SUCCESSFULLY";
		public event Action<IDialogResult> RequestClose;

		public SystemSuccessfullyCreatedViewModel()
		{
			 EnterSystemCommand = new DelegateCommand(ExecuteEnterSystem);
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
			
		}

		public ICommand EnterSystemCommand { get; }

		private void ExecuteEnterSystem()
		{
			RaiseRequestClose(new DialogResult(ButtonResult.OK));
		}

		protected virtual void RaiseRequestClose(IDialogResult dialogResult)
		{
			RequestClose?.Invoke(dialogResult);
		}
	}
}
