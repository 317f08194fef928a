/*
 * Hosts the wizard dialog's regions and prompts its Next and Previous commands to recheck whether
 * they can run.
 */
using System.Windows.Controls;
using Prism.Regions;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.Views
{
    /// <summary>
    /// Interaction logic for WizardView.xaml
    /// </summary>
    public partial class WizardView : UserControl
    {
        #region Constructors

        public WizardView(IRegionManager regionManager)
        {
            InitializeComponent();

            // Attaching the injected region manager lets the regions declared in this view's XAML
            // register with it.
            RegionManager.SetRegionManager(this, regionManager);

            var wizardViewModel = DataContext as Wizard.ViewModels.WizardViewModel;

            (wizardViewModel.NextCommand as Prism.Commands.DelegateCommand)?.RaiseCanExecuteChanged();
            (wizardViewModel.PreviousCommand as Prism.Commands.DelegateCommand)?.RaiseCanExecuteChanged();
        }

        #endregion

    }
}
