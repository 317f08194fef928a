/*
 * An empty bindable view model with no properties or commands.
 */
using Prism.Commands;
using Prism.Mvvm;
using Prism.Regions;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.ViewModels
{
    public class SiteDetailsViewModel : BindableBase
    {
    }
}
