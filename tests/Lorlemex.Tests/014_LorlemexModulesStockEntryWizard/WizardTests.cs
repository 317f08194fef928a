/*
 * Drives the stock entry wizard's navigation between steps without a UI. FakeRegionManager keeps
 * the steps by view name and asks the active step to confirm before switching, so the product
 * details step can refuse to be left while its data is invalid. The wizard receives its import
 * line through OnDialogOpened. The details step reads the line and the wizard from the navigation
 * parameters in OnNavigatedTo. QuietProductDetailsViewModel collects validation messages instead
 * of showing them. NoGroups supplies two product groups, only one with a description, and empty
 * lists for every other read.
 */
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Lorlemex.Parameters;
using Prism.Regions;
using Prism.Services.Dialogs;
using Xunit;

namespace Lorlemex.Tests.StockEntryWizard
{
    public class WizardTests
    {
        private sealed class NoGroups : IPgdService, ISadService
        {
            /// <summary>
            /// Group 6 has no description, and the details step is expected to list only
            /// Unspecified and Tools.
            /// </summary>
            IEnumerable<TXAC_PGD0Model> IPgdService.ReadAll() => new[] { new TXAC_PGD0Model(5, default) { Des = "Tools" }, new TXAC_PGD0Model(6, default) };
            IEnumerable<TXAC_PGD0Model> IPgdService.ReadAll(Company company) => Array.Empty<TXAC_PGD0Model>();
            IEnumerable<TXAC_SAD0Model> ISadService.ReadAll() => Array.Empty<TXAC_SAD0Model>();
            IEnumerable<TXAC_SAD0Model> ISadService.ReadAll(Company company) => Array.Empty<TXAC_SAD0Model>();
        }

        private sealed class QuietProductDetailsViewModel : ProductDetailsViewModel
        {
            public readonly List<string> Messages = new();
            public QuietProductDetailsViewModel() : base(new NoGroups(), new NoGroups()) { }
            /// <summary>
            /// Keeps the message for the asserts instead of showing it.
            /// </summary>
            protected override void ShowValidationMessage(string message, string caption) => Messages.Add(message);
        }

        /// <summary>
        /// A step with no navigation confirmation, so the fake switches to it and away from it at
        /// once.
        /// </summary>
        private sealed class PlainStep : INavigationAware
        {
            public void OnNavigatedTo(NavigationContext navigationContext) { }
            public bool IsNavigationTarget(NavigationContext navigationContext) => true;
            public void OnNavigatedFrom(NavigationContext navigationContext) { }
        }

        /// <summary>A wizard region: asks the active step to confirm, then moves to the named step.</summary>
        private sealed class FakeRegionManager : IRegionManager
        {
            public readonly Dictionary<string, INavigationAware> Steps = new();
            public INavigationAware Active;

            /// <summary>
            /// Only this overload is implemented and the others throw, so the wizard must navigate
            /// by name with both a callback and parameters.
            /// </summary>
            public void RequestNavigate(string regionName, string target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
            {
                // Steps receive the caller's parameters in the context, as they would from a real
                // region.
                var context = new NavigationContext(null, new Uri(target, UriKind.Relative), navigationParameters);
                // On approval the old step is left before the new one is entered; the callback
                // gets the outcome either way, including a refusal.
                void Go(bool ok)
                {
                    if (ok)
                    {
                        Active?.OnNavigatedFrom(context);
                        // A target missing from Steps throws KeyNotFoundException.
                        Active = Steps[target];
                        Active.OnNavigatedTo(context);
                    }
                    navigationCallback(new NavigationResult(context, ok));
                }
                // A step that implements IConfirmNavigationRequest decides through Go; any other
                // step is left at once.
                if (Active is IConfirmNavigationRequest confirm) confirm.ConfirmNavigationRequest(context, Go); else Go(true);
            }

            public IRegionCollection Regions => throw new NotSupportedException();
            public IRegionManager CreateRegionManager() => throw new NotSupportedException();
            public IRegionManager AddToRegion(string regionName, object view) => throw new NotSupportedException();
            public IRegionManager RegisterViewWithRegion(string regionName, Type viewType) => throw new NotSupportedException();
            public IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, Uri source) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, string source) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, Uri target, NavigationParameters navigationParameters) => throw new NotSupportedException();
            public void RequestNavigate(string regionName, string target, NavigationParameters navigationParameters) => throw new NotSupportedException();
        }

        [Fact]
        public void NextStaysOnProductDetailsUntilTheAlternativeReferenceIsFilledAndPreviousReturnsToIt()
        {
            var details = new QuietProductDetailsViewModel();
            var regions = new FakeRegionManager();
            regions.Steps["ProductDetailsView"] = details;
            regions.Steps["NotesView"] = new PlainStep();
            var wizard = new WizardViewModel(regions);
            var line = new ImportLineModel();
            // The line is handed over as the dialog parameter named line.
            wizard.OnDialogOpened(new DialogParameters { { "line", line } });

            // Next with no alternative reference is refused: the wizard stays on product details
            // and records one validation message.
            wizard.NextCommand.Execute(null);

            Assert.Equal(WizardPage.ProductDetails, wizard.CurrentPage);
            Assert.Same(details, regions.Active);
            Assert.Single(details.Messages);
            Assert.False(wizard.FinishCommand.CanExecute(null));

            Assert.Equal(new[] { "Unspecified", "Tools" }, details.ProductGroups.Select(g => g.Description));
            details.AltReference = "WIDGET-01";
            // Index 1 is Tools, because index 0 is the Unspecified entry.
            details.SelectedProductGroup = details.ProductGroups[1];
            wizard.NextCommand.Execute(null);

            Assert.Equal(WizardPage.Notes, wizard.CurrentPage);
            Assert.Same(regions.Steps["NotesView"], regions.Active);
            // Leaving the details step wrote its alternative reference into the line.
            Assert.Equal("WIDGET-01", line.Product.AltReference);
            // Finish becomes available once the notes step is reached.
            Assert.True(wizard.FinishCommand.CanExecute(null));

            wizard.PreviousCommand.Execute(null);

            Assert.Equal(WizardPage.ProductDetails, wizard.CurrentPage);
        }

        [Fact]
        public void ProductDetailsStartsANewLineAtUnspecifiedAndKeepsTheChosenGroupOnReturn()
        {
            var details = new QuietProductDetailsViewModel();
            var line = new ImportLineModel();
            // The context carries the line and the wizard under the keys that the details step
            // reads.
            var context = new NavigationContext(null, new Uri("ProductDetailsView", UriKind.Relative),
                new NavigationParameters { { "line", line }, { "IDialogAware", new WizardViewModel(new FakeRegionManager()) } });

            details.OnNavigatedTo(context);
            // A new line is set to the Unspecified group, the first entry of the list.
            Assert.Same(details.ProductGroups[0], line.Product.ProductGroup);

            details.SelectedProductGroup = details.ProductGroups[1];
            // Navigating back to the step must not reset a group that was already chosen.
            details.OnNavigatedTo(context);

            Assert.Equal("Tools", line.Product.ProductGroup.Description);
        }
    }
}
