/*
 * Hosts the Tools ribbon tab. Its ViewModel property has no backing field and reads and writes
 * DataContext directly, so assigning ViewModel in the constructor is what binds the XAML.
 */
using Lorlemex.Modules.Scheduler.Ribbon.Helpers;
using Lorlemex.Modules.Scheduler.Ribbon.ViewModels;
using Telerik.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Ribbon.Views
{
    public partial class ToolRadRibbonTabView : RadRibbonTab
    {
        public ToolRadRibbonTabViewModel ViewModel
        {
            get => (ToolRadRibbonTabViewModel)DataContext;
            set => DataContext = value;
        }

        public ToolRadRibbonTabView(ToolRadRibbonTabViewModel viewModel, IRibbonColourHelper colourHelper)
        {
            InitializeComponent();
            this.ViewModel = viewModel;
            if (colourHelper.IsCustomBackground())
                this.Background = colourHelper.MakeBackgroundBrush();
        }
    }
}
