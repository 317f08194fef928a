/*
 * Hosts the Help ribbon tab: after loading its XAML it binds to the injected view model. It
 * replaces the default background with the helper's brush only when the helper reports a custom
 * background.
 */
using Lorlemex.Modules.Scheduler.Ribbon.Helpers;
using Lorlemex.Modules.Scheduler.Ribbon.ViewModels;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Ribbon.Views
{
    public partial class HelpRadRibbonTabView : RadRibbonTab
    {
        public HelpRadRibbonTabViewModel ViewModel { get; }

        public HelpRadRibbonTabView(HelpRadRibbonTabViewModel viewModel, IRibbonColourHelper colourHelper)
        {
            InitializeComponent();
            this.ViewModel = viewModel;
            this.DataContext = this.ViewModel;
            if (colourHelper.IsCustomBackground())
                this.Background = colourHelper.MakeBackgroundBrush();
        }
    }
}
