/*
 * Backs a Prism dialog that shows a startup error message. A default text stays unless the dialog
 * is opened with an "ErrorMessage" parameter, and the exit command closes it with an Abort result.
 * The title is fixed and closing is always allowed.
 */
using System;
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.SplashScreen.ViewModels
{
	public class StartupErrorViewModel : BindableBase, IDialogAware
	{
		public event Action<IDialogResult> RequestClose;
		public string Title => "Startup Error";
		private string _errorMessage;
		public string ErrorMessage
		{
			get => _errorMessage;
			set => SetProperty(ref _errorMessage, value);
		}
		public ICommand ExitSystemCommand { get; }

		public StartupErrorViewModel()
		{
			_errorMessage = "There was an issue launching contoso Lorlemex";
			ExitSystemCommand = new DelegateCommand(ExecuteExitSystem);
		}

		private void ExecuteExitSystem()
		{
			RaiseRequestClose(new DialogResult(ButtonResult.Abort));
		}

		public bool CanCloseDialog() => true;
		public void OnDialogClosed() { }
		/// <summary>
		/// Null parameters or a missing "ErrorMessage" key leave the current message unchanged.
		/// </summary>
		public void OnDialogOpened(IDialogParameters parameters)
		{
			if (parameters != null && parameters.ContainsKey("ErrorMessage"))
				ErrorMessage = parameters.GetValue<string>("ErrorMessage");
		}

		protected void RaiseRequestClose(IDialogResult result)
		{
			RequestClose?.Invoke(result);
		}
	}
}
