/*
 * Step direction for the wizard, resolved relative to the current page rather than to a fixed one.
 */
namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels;

internal enum NavigationDirection
{
	Forward,
	Backward
}
