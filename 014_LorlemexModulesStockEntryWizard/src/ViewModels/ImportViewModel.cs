/*
 * Drives the stock creator screen. It keeps a bindable list of product lines and opens the wizard
 * dialog to build each new line. It then hands the whole list to the price feed service, which
 * writes it out as a file. Clear empties the list, Exit ends the application, and the main window
 * title is set once during construction.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Kernel;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Lorlemex.Modules.Stock.EntryWizard.services;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Stock.EntryWizard.ViewModels;

public class ImportViewModel : BindableBase
{
	private readonly IApplicationTerminator _applicationTerminator;
	private readonly IDialogService _dialogService;
	private readonly IPriceFeedService _priceFeedService;

	private ObservableCollection<ImportLineModel> _lines;

	public ObservableCollection<ImportLineModel> Lines
	{
		get => _lines;
		set => SetProperty(ref _lines, value);
	}

	public ICommand AddProductCommand { get; }

	public ICommand ClearCommand { get; }

	public ICommand CreateStockCommand { get; }

	public ICommand ExitCommand { get; }

	public ImportViewModel(IApplicationTerminator applicationTerminator, IDialogService dialogService,
		IPriceFeedService priceFeedService, IMainWindowTitleProvider mainWindowTitleProvider)
	{
		_applicationTerminator = applicationTerminator;
		_dialogService = dialogService;
		_priceFeedService = priceFeedService;

		mainWindowTitleProvider.Title = "Stock Creator";

		Lines = new ObservableCollection<ImportLineModel>();

		AddProductCommand = new DelegateCommand(ExecuteAddProduct);
		CreateStockCommand = new DelegateCommand(ExecuteCreateStock);
		ClearCommand = new DelegateCommand(ExecuteClear);
		ExitCommand = new DelegateCommand(ExecuteExit);
	}

	private void ExecuteClear() => Lines.Clear();

	private void ExecuteAddProduct()
	{
		// The nested Product initializer works only because ImportLineModel already creates
		// Product. It sets the template reference on that existing instance instead of replacing
		// it.
		var line = new ImportLineModel
		{
			Product =
			{
				TemplateAltReference = "NEWPRODUCT"
			}
		};

		// The dialog receives this same line instance, so the wizard pages edit it in place and
		// nothing has to be copied back afterwards.
		var parameters = new DialogParameters { { "line", line } };
		_dialogService.ShowDialog(
			"WizardView",
			parameters,
			dialogResult =>
			{
				// Only an OK result keeps the line; after Cancel the edited instance is dropped,
				// so the list never holds abandoned entries.
				if (dialogResult.Result == ButtonResult.OK)
					Lines.Add(line);
			});
	}

	private void ExecuteExit() => _applicationTerminator.TerminateApplication();

	/// <summary>
	/// Ledger 1 and account 8001 are fixed here, so the service writes into
	/// EDI\AxisRichData\01_8001\in\ under the filestore. An empty list still produces a file with
	/// an empty Products element.
	/// </summary>
	private void ExecuteCreateStock() => _priceFeedService.CreatePriceFeedFile(1, 8001, Lines);
}
