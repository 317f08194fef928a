/*
 * Code-behind for the customer search view; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.Searches.Customers.Views
{
    public partial class CustomerSearchView : UserControl
    {
        public CustomerSearchView()
        {
            InitializeComponent();
        }
    }
}
