/*
 * Code-behind that receives its RegionViewModel by injection and assigns it as DataContext before
 * InitializeComponent, so the XAML bindings find it.
 */
using Lorlemex.Modules.Scheduler.ViewModels;
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Views
{
    /// <summary>
    /// Interaction logic for RegionView.xaml
    /// </summary>
    public partial class RegionView : UserControl
    {
        public RegionView(RegionViewModel viewModel)
        {
            DataContext = viewModel;
            InitializeComponent();
        }
    }
}
