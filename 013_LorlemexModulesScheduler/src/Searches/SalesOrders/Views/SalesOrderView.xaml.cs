/*
 * Search view that takes its view model through the constructor and sets it as DataContext before
 * loading its XAML content.
 */
using System.Windows.Controls;
using Lorlemex.Modules.Scheduler.Searches.SalesOrders.ViewModels;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Views
{
    public partial class SalesOrderSearchView : UserControl
    {
        public SalesOrderSearchView(SalesOrderSearchViewModel viewModel)
        {
            DataContext = viewModel;
            InitializeComponent();
        }
    }
}
