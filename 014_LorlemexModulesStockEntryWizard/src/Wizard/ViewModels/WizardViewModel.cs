/*
 * Runs a three-page dialog that edits one import line. The dialog parameters supply the line, and
 * each page is shown by navigating a Prism region, passing along both the line and this dialog.
 * CurrentPage changes only after navigation reports success, and Previous, Next and Finish
 * recompute their enabled state from it. Finish lets the active page's view model veto closing,
 * while Cancel closes at once. Closing removes the region.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Lorlemex.Infrastructure;
using Lorlemex.Infrastructure.Mvvm;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Services.Dialogs;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels;

public enum WizardPage
{
	ProductDetails = 1,
	Notes = 2,
	Image = 3
}

public class WizardViewModel : BindableBase, IDialogAware
{
	public const int TotalPages = 3;

	private readonly IRegionManager _regionManager;
	private WizardPage _currentPage;

	public ImportLineModel Line { get; set; }

	public ICommand CancelCommand { get; set; }

	public ICommand PreviousCommand { get; set; }

	public ICommand NextCommand { get; set; }

	public ICommand FinishCommand { get; set; }

	public WizardPage CurrentPage
	{
		get => _currentPage;
		private set => SetProperty(ref _currentPage, value);
	}

	public WizardViewModel(IRegionManager regionManager)
	{
		_regionManager = regionManager;

		Title = "Add Stock";

		CancelCommand = new DelegateCommand(ExecuteCancel, CanExecuteCancel);
		// ObservesProperty makes each command re-evaluate whenever CurrentPage changes, so the
		// buttons follow the page on screen. Cancel observes nothing because CanCloseDialog always
		// returns true.
		PreviousCommand = new DelegateCommand(ExecutePrevious, CanExecutePrevious)
			.ObservesProperty(() => CurrentPage);
		NextCommand = new DelegateCommand(ExecuteNext, CanExecuteNext)
			.ObservesProperty(() => CurrentPage);
		FinishCommand = new DelegateCommand(ExecuteFinish, CanExecuteFinish)
			.ObservesProperty(() => CurrentPage);
		// Only sets the page state here; no view is loaded until OnDialogOpened navigates.
		CurrentPage = WizardPage.ProductDetails;
	}

	#region Navigation

	private bool CanExecutePrevious() => CurrentPage != WizardPage.ProductDetails;

	private void ExecutePrevious() => PerformNavigation(NavigationDirection.Backward);

	/// <summary>
	/// Turns a direction into the neighbouring page. Forward from Image or Backward from
	/// ProductDetails matches no case and does nothing, which the CanExecute checks also keep the
	/// user from triggering.
	/// </summary>
	private void PerformNavigation(NavigationDirection direction)
	{
		switch (direction)
		{
			case NavigationDirection.Forward:
				switch (CurrentPage)
				{
					case WizardPage.ProductDetails:
						PerformNavigation(WizardPage.Notes);
						break;
					case WizardPage.Notes:
						PerformNavigation(WizardPage.Image);
						break;
				}

				break;
			case NavigationDirection.Backward:
				switch (CurrentPage)
				{
					case WizardPage.Notes:
						PerformNavigation(WizardPage.ProductDetails);
						break;
					case WizardPage.Image:
						PerformNavigation(WizardPage.Notes);
						break;
				}

				break;
		}
	}

	/// <summary>
	/// Maps the target page to its view name and asks the region to show it. Example: on Notes with
	/// Forward, the target is Image, so ImageView is requested, and CurrentPage becomes Image only
	/// when the callback reports true.
	/// </summary>
	private void PerformNavigation(WizardPage targetPage)
	{
		var viewName = "";
		switch (targetPage)
		{
			case WizardPage.ProductDetails:
				viewName = "ProductDetailsView";
				break;
			case WizardPage.Image:
				viewName = "ImageView";
				break;
			case WizardPage.Notes:
				viewName = "NotesView";
				break;
		}

		// Catches a page value outside the enum; with no view name there is nothing to navigate
		// to.
		if (string.IsNullOrWhiteSpace(viewName))
			return;

		// Every page receives the shared line and this dialog under fixed keys, so all pages edit
		// the same ImportLineModel that the import screen will add.
		var navParams = new NavigationParameters { { "line", Line }, { "IDialogAware", this } };
		_regionManager.RequestNavigate(RegionNames.MainRegion, viewName, result =>
		{
			// Result is a nullable bool. A null or false outcome leaves CurrentPage unchanged, so
			// the command states keep matching the view still on screen.
			if (result.Result is not null)
			{
				if (result.Result.Value)
					CurrentPage = targetPage;
			}
		}, navParams);
	}

	#endregion

	#region Next Navigation Actions

	private void ExecuteNext() => PerformNavigation(NavigationDirection.Forward);

	private bool CanExecuteNext() => CurrentPage != WizardPage.Image;

	#endregion

	#region Cancel Navigation Actions

	private void ExecuteCancel() => RaiseRequestClose(new DialogResult(ButtonResult.Cancel));

	private bool CanExecuteCancel() => CanCloseDialog();

	#endregion

	#region Finish Navigation Actions

	private void ExecuteFinish() => PerformClose(ButtonResult.OK);

	/// <summary>
	/// Finish is enabled from Notes onward, so the dialog cannot return OK while still on the
	/// product details page.
	/// </summary>
	private bool CanExecuteFinish() => CurrentPage != WizardPage.ProductDetails;

	#endregion

	#region IDialogAware Members

	public bool CanCloseDialog() => true;
	
	/// <summary>
	/// Removes the wizard region on close; the name is one constant shared by every wizard
	/// instance.
	/// </summary>
	public void OnDialogClosed() => _regionManager.Regions.Remove(RegionNames.MainRegion);

	public void OnDialogOpened(IDialogParameters parameters)
	{
		// Without a "line" parameter, Line keeps its current value, which is null on a fresh
		// instance, and the pages receive that.
		if (parameters.ContainsKey("line"))
			Line = parameters.GetValue<ImportLineModel>("line");
			
		// Loads the first page's view. CurrentPage already names ProductDetails, so a successful
		// navigation leaves it unchanged.
		PerformNavigation(WizardPage.ProductDetails);
	}

	/// <summary>
	/// Closes at once unless the region's first active view is a UserControl whose DataContext
	/// implements IConfirmCloseRequest. In that case the page decides whether the dialog may close.
	/// </summary>
	protected void PerformClose(ButtonResult result)
	{
		var dialogResult = new DialogResult(result);

		if (_regionManager.Regions[RegionNames.MainRegion].ActiveViews.FirstOrDefault() is not UserControl typedInnerView)
		{
			RaiseRequestClose(dialogResult);
			return;
		}

		if (typedInnerView.DataContext is not IConfirmCloseRequest closeReqVm)
		{
			RaiseRequestClose(dialogResult);
			return;
		}

		// The page answers through a callback. On false the dialog stays open and no OK result is
		// raised, so the import screen does not add the line.
		closeReqVm.ConfirmCloseRequest(dialogResult, canClose =>
		{
			if (canClose)
				RaiseRequestClose(dialogResult);
		});
	}

	public string Title { get; }

	public event Action<IDialogResult> RequestClose;

	/// <summary>
	/// Has no effect when no handler is attached to RequestClose.
	/// </summary>
	public virtual void RaiseRequestClose(IDialogResult dialogResult) => RequestClose?.Invoke(dialogResult);

	#endregion IDialogAware Members
}
