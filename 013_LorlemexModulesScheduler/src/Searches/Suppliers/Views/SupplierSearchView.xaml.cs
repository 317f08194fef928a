/*
 * Hosts the supplier search view, building its XAML content on construction.
 */
namespace Lorlemex.Modules.Scheduler.Searches.Suppliers.Views
{
    public partial class SupplierSearchView  
    {
	    public SupplierSearchView()
	    {
		    InitializeComponent();
        }
    }
}
