/*
 * Code-behind for the search header view; it only loads the XAML-defined components.
 */
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Searches.Views
{
    /// <summary>
    ///     Interaction logic for SearchHeaderView.xaml
    /// </summary>
    public partial class SearchHeaderView : UserControl
    {
        public SearchHeaderView()
        {
            InitializeComponent();
        }
    }
}
